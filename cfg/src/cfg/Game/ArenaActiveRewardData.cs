/*
 * Holds one arena reward row, read field by field from a ByteBuf in a fixed order that must match
 * the serialized layout. It carries score bounds, a player count, a localized Name, three reward
 * lists, a return score, an image string and a float coefficient. Resolve passes the loaded tables
 * to each non-null entry of ExReward, RewardWeek and WinReward. TranslateText replaces Name
 * through the translator and forwards the translator to the same three lists.
 */
using cfg.Game;

namespace cfg.Game
{
public sealed class ArenaActiveRewardData : Bright.Config.BeanBase 
{
    /// <summary>
    /// This constant is returned by GetTypeId and is the same for every row of this class.
    /// </summary>
    public const int __ID__ = 869812042;

    public ArenaActiveRewardData(Bright.Serialization.ByteBuf _buf) 
    {
        // Each read moves the buffer forward. Reordering, adding or dropping a read therefore
        // shifts every later field, and every later record of the table.
        LvId = _buf.ReadInt();
        ScoreLow = _buf.ReadInt();
        ScoreUp = _buf.ReadInt();
        HumanNum = _buf.ReadInt();
        // The localization key precedes the display text in the stream, and both are kept so that
        // TranslateText can look up the key later.
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);ExReward = new System.Collections.Generic.List<atn>(n0);for(var i = 0 ; i < n0 ; i++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); ExReward.Add(_e0);}}
        ScoreReturn = _buf.ReadInt();
        {int n1 = System.Math.Min(_buf.ReadSize(), _buf.Size);RewardWeek = new System.Collections.Generic.List<atn>(n1);for(var i = 0 ; i < n1 ; i++) { atn _e1;  _e1 = atn.Deserializeatn(_buf); RewardWeek.Add(_e1);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);WinReward = new System.Collections.Generic.List<atn>(n2);for(var i = 0 ; i < n2 ; i++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); WinReward.Add(_e2);}}
        Png = _buf.ReadString();
        KValue = _buf.ReadFloat();
    }

    public static ArenaActiveRewardData DeserializeArenaActiveRewardData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ArenaActiveRewardData(_buf);
    }

    /// <summary>
    /// 排行榜ID
    /// </summary>
    public int LvId { get; private set; }
    /// <summary>
    /// 分数段(下限)
    /// </summary>
    public int ScoreLow { get; private set; }
    /// <summary>
    /// 分数段(上限)
    /// </summary>
    public int ScoreUp { get; private set; }
    /// <summary>
    /// 玩家人数
    /// </summary>
    public int HumanNum { get; private set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// This property is get-only, so only the constructor sets it. It keeps the original key after
    /// Name has been replaced.
    /// </summary>
    public string Name_l10n_key { get;}
    /// <summary>
    /// 额外奖励
    /// </summary>
    public System.Collections.Generic.List<atn> ExReward { get; private set; }
    /// <summary>
    /// ScoreReturn is read between ExReward and RewardWeek, so its position in the stream matters
    /// even though no method here uses it.
    /// </summary>
    public int ScoreReturn { get; private set; }
    /// <summary>
    /// 周榜奖励
    /// </summary>
    public System.Collections.Generic.List<atn> RewardWeek { get; private set; }
    /// <summary>
    /// 胜利奖励
    /// </summary>
    public System.Collections.Generic.List<atn> WinReward { get; private set; }
    /// <summary>
    /// PNG
    /// </summary>
    public string Png { get; private set; }
    /// <summary>
    /// k系数
    /// </summary>
    public float KValue { get; private set; }

   public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The null-conditional calls skip null entries instead of throwing.
        foreach(var _e in ExReward) { _e?.Resolve(_tables); }
        foreach(var _e in RewardWeek) { _e?.Resolve(_tables); }
        foreach(var _e in WinReward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    // The translator receives the key and the current Name, and its result becomes Name. A second
    // call would pass the already translated Name as the fallback while the key stays the same.
    Name = translator(Name_l10n_key, Name);
    foreach(var _e in ExReward) { _e?.TranslateText(translator); }
    foreach(var _e in RewardWeek) { _e?.TranslateText(translator); }
    foreach(var _e in WinReward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// The output covers every field except Name_l10n_key, and each list is formatted through
    /// StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "LvId:" + LvId + ","
        + "ScoreLow:" + ScoreLow + ","
        + "ScoreUp:" + ScoreUp + ","
        + "HumanNum:" + HumanNum + ","
        + "Name:" + Name + ","
        + "ExReward:" + Bright.Common.StringUtil.CollectionToString(ExReward) + ","
        + "ScoreReturn:" + ScoreReturn + ","
        + "RewardWeek:" + Bright.Common.StringUtil.CollectionToString(RewardWeek) + ","
        + "WinReward:" + Bright.Common.StringUtil.CollectionToString(WinReward) + ","
        + "Png:" + Png + ","
        + "KValue:" + KValue + ","
        + "}";
    }
}

}
