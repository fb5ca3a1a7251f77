/*
 * Holds one rank-reward row, read from a ByteBuf in order: an Id, an int Name, the RankLow and
 * RankUp bounds, a localized RankDisplay string and the RankReward list. TranslateText translates
 * RankDisplay and leaves Name alone, since Name is an int. Resolve and TranslateText both forward
 * to each non-null RankReward entry.
 */
using cfg.Game;

namespace cfg.Game
{
public sealed class ArenaRankRewardData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1965397072;

    public ArenaRankRewardData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // Name is read with ReadInt, so it carries no localization key, and ToString prints it as
        // a number.
        Name = _buf.ReadInt();
        RankLow = _buf.ReadInt();
        RankUp = _buf.ReadInt();
        // The key is read before the display text, and these two reads must stay adjacent to match
        // the stream.
        RankDisplay_l10n_key = _buf.ReadString(); RankDisplay = _buf.ReadString();
        {int n5 = System.Math.Min(_buf.ReadSize(), _buf.Size);RankReward = new System.Collections.Generic.List<atn>(n5);for(var i = 0 ; i < n5 ; i++) { atn _e5;  _e5 = atn.Deserializeatn(_buf); RankReward.Add(_e5);}}
    }

    public static ArenaRankRewardData DeserializeArenaRankRewardData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ArenaRankRewardData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 名称
    /// </summary>
    public int Name { get; private set; }
    /// <summary>
    /// 名次下限
    /// </summary>
    public int RankLow { get; private set; }
    /// <summary>
    /// 名次上限
    /// </summary>
    public int RankUp { get; private set; }
    /// <summary>
    /// 显示名次
    /// </summary>
    public string RankDisplay { get; private set; }
    /// <summary>
    /// This property is get-only and set only in the constructor, so the key stays available after
    /// RankDisplay is translated.
    /// </summary>
    public string RankDisplay_l10n_key { get;}
    /// <summary>
    /// 名词奖励
    /// </summary>
    public System.Collections.Generic.List<atn> RankReward { get; private set; }

   public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in RankReward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    // RankDisplay is overwritten with the translator's result for the key, with the current text
    // passed as the fallback.
    RankDisplay = translator(RankDisplay_l10n_key, RankDisplay);
    foreach(var _e in RankReward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "RankLow:" + RankLow + ","
        + "RankUp:" + RankUp + ","
        + "RankDisplay:" + RankDisplay + ","
        + "RankReward:" + Bright.Common.StringUtil.CollectionToString(RankReward) + ","
        + "}";
    }
}

}
