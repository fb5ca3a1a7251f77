/*
 * Holds one real-time arena rank row, read from a ByteBuf in a strict order. The stream
 * interleaves rank ids, a localized RankName, score bounds, three reward lists and several int
 * score values, and ends with an icon string. Resolve passes the tables to the non-null entries of
 * ExReward, WinReward and LoseReward. TranslateText replaces RankName and forwards the translator
 * to the same three lists in that order.
 */
using cfg.Game;

namespace cfg.Game
{
public sealed class ArenarealtimeConfigData : Bright.Config.BeanBase 
{
    /// <summary>
    /// This constant is returned by GetTypeId and is identical for every row of this class.
    /// </summary>
    public const int __ID__ = 2087473954;

    public ArenarealtimeConfigData(Bright.Serialization.ByteBuf _buf) 
    {
        // Every read advances the buffer, so moving one line changes how each later field and each
        // later row is decoded.
        Id = _buf.ReadInt();
        RankID = _buf.ReadInt();
        // RankID and SubRankID are read as two independent ints, and nothing here ties one to the
        // other.
        SubRankID = _buf.ReadInt();
        // The localization key is read before the display name, and both are stored.
        RankName_l10n_key = _buf.ReadString(); RankName = _buf.ReadString();
        RankMin = _buf.ReadInt();
        RankMax = _buf.ReadInt();
        {int n7 = System.Math.Min(_buf.ReadSize(), _buf.Size);ExReward = new System.Collections.Generic.List<atn>(n7);for(var i = 0 ; i < n7 ; i++) { atn _e7;  _e7 = atn.Deserializeatn(_buf); ExReward.Add(_e7);}}
        // RankReturn sits between the ExReward and WinReward lists, so it must be read at exactly
        // this point.
        RankReturn = _buf.ReadInt();
        {int n8 = System.Math.Min(_buf.ReadSize(), _buf.Size);WinReward = new System.Collections.Generic.List<atn>(n8);for(var i = 0 ; i < n8 ; i++) { atn _e8;  _e8 = atn.Deserializeatn(_buf); WinReward.Add(_e8);}}
        // WinRankScore and LoseRankScore are each read right after their own reward list, matching
        // the stream's pairing of list then score.
        WinRankScore = _buf.ReadInt();
        {int n9 = System.Math.Min(_buf.ReadSize(), _buf.Size);LoseReward = new System.Collections.Generic.List<atn>(n9);for(var i = 0 ; i < n9 ; i++) { atn _e9;  _e9 = atn.Deserializeatn(_buf); LoseReward.Add(_e9);}}
        LoseRankScore = _buf.ReadInt();
        // Kscore is read as an int and stored as is, and no scoring is computed in this class.
        Kscore = _buf.ReadInt();
        // The icon string is the final read, so the next row starts right after it.
        RankIcon = _buf.ReadString();
    }

    public static ArenarealtimeConfigData DeserializeArenarealtimeConfigData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ArenarealtimeConfigData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 大段位ID
    /// </summary>
    public int RankID { get; private set; }
    /// <summary>
    /// 小段位ID
    /// </summary>
    public int SubRankID { get; private set; }
    /// <summary>
    /// 段位名称
    /// </summary>
    public string RankName { get; private set; }
    /// <summary>
    /// This property is get-only and assigned only in the constructor, so it keeps the key after
    /// RankName is replaced.
    /// </summary>
    public string RankName_l10n_key { get;}
    /// <summary>
    /// 大段位内最小分数（闭区间）
    /// </summary>
    public int RankMin { get; private set; }
    /// <summary>
    /// 大段位内最大分数（闭区间）
    /// </summary>
    public int RankMax { get; private set; }
    /// <summary>
    /// 段位额外奖励
    /// </summary>
    public System.Collections.Generic.List<atn> ExReward { get; private set; }
    /// <summary>
    /// 返还分数
    /// </summary>
    public int RankReturn { get; private set; }
    /// <summary>
    /// 胜利奖励
    /// </summary>
    public System.Collections.Generic.List<atn> WinReward { get; private set; }
    /// <summary>
    /// 胜利加的分数
    /// </summary>
    public int WinRankScore { get; private set; }
    /// <summary>
    /// 失败奖励
    /// </summary>
    public System.Collections.Generic.List<atn> LoseReward { get; private set; }
    /// <summary>
    /// 失败扣的分数
    /// </summary>
    public int LoseRankScore { get; private set; }
    /// <summary>
    /// 胜败增减分数的系数
    /// </summary>
    public int Kscore { get; private set; }
    /// <summary>
    /// 段位P
    /// </summary>
    public string RankIcon { get; private set; }

   public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Only the reward lists are resolved, and null entries are skipped by the null-conditional
        // call.
        foreach(var _e in ExReward) { _e?.Resolve(_tables); }
        foreach(var _e in WinReward) { _e?.Resolve(_tables); }
        foreach(var _e in LoseReward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    // The translator receives the key and the current RankName, and its result becomes RankName.
    RankName = translator(RankName_l10n_key, RankName);
    foreach(var _e in ExReward) { _e?.TranslateText(translator); }
    foreach(var _e in WinReward) { _e?.TranslateText(translator); }
    foreach(var _e in LoseReward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// The output lists every field except RankName_l10n_key, and collections are formatted through
    /// StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "RankID:" + RankID + ","
        + "SubRankID:" + SubRankID + ","
        + "RankName:" + RankName + ","
        + "RankMin:" + RankMin + ","
        + "RankMax:" + RankMax + ","
        + "ExReward:" + Bright.Common.StringUtil.CollectionToString(ExReward) + ","
        + "RankReturn:" + RankReturn + ","
        + "WinReward:" + Bright.Common.StringUtil.CollectionToString(WinReward) + ","
        + "WinRankScore:" + WinRankScore + ","
        + "LoseReward:" + Bright.Common.StringUtil.CollectionToString(LoseReward) + ","
        + "LoseRankScore:" + LoseRankScore + ","
        + "Kscore:" + Kscore + ","
        + "RankIcon:" + RankIcon + ","
        + "}";
    }
}

}
