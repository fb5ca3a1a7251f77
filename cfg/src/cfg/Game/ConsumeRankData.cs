/*
 * Reads one rank row: an id, two int bounds, one localized display string and a list of atn reward
 * elements. Resolve passes the table dictionary to the reward elements. TranslateText replaces
 * RankDisplay and then translates the elements.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public sealed class ConsumeRankData :  Bright.Config.BeanBase 
{
    public ConsumeRankData(ByteBuf _buf) 
    {
        // The read order is Id, RankLow, RankUp, the RankDisplay key and text, then RankReward as
        // a count capped by _buf.Size followed by that many atn elements.
        Id = _buf.ReadInt();
        // Both bounds are stored as read, and the code does not enforce any order between them.
        RankLow = _buf.ReadInt();
        RankUp = _buf.ReadInt();
            RankDisplay_l10n_key = _buf.ReadString();
            RankDisplay = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);RankReward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); RankReward.Add(_e0);}}
    }

    public static ConsumeRankData DeserializeConsumeRankData(ByteBuf _buf)
    {
        return new ConsumeRankData(_buf);
    }

    /// <summary>
    /// 称号的id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 称号的阈值低分支
    /// </summary>
    public int RankLow { get; private set; }
    /// <summary>
    /// 称号的阈值高分支
    /// </summary>
    public int RankUp { get; private set; }
    /// <summary>
    /// 称号的优先显示
    /// </summary>
    public string RankDisplay { get; private set; }
    /// <summary>
    /// Set once in the constructor, so it is still the lookup key after RankDisplay has been
    /// translated.
    /// </summary>
    public string RankDisplay_l10n_key { get; }
    /// <summary>
    /// 称号的奖励物品
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> RankReward { get; private set; }
   
    public const int __ID__ = 1062948886;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The ?. skips null reward elements.
        foreach(var _e0 in RankReward) { _e0?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    // The translated display text replaces the default, and the reward elements are translated
    // afterwards.
    RankDisplay = translator(RankDisplay_l10n_key, RankDisplay);
        foreach(var _e0 in RankReward) { _e0?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "RankLow:" + RankLow + ","
        + "RankUp:" + RankUp + ","
        + "RankDisplay:" + RankDisplay + ","
        + "RankReward:" + Bright.Common.StringUtil.CollectionToString(RankReward) + ","
        + "}";
    }
}

}
