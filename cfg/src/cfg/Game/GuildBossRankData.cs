/*
 * Holds one rank-reward row read from a ByteBuf: an integer id, two rank bounds, a display string
 * with its localization key, and a list of atn rewards. The constructor reads the fields in a
 * fixed order that must match how the data was written. After loading, Resolve and TranslateText
 * walk the rewards.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;


public sealed class GuildBossRankData :  Bright.Config.BeanBase 
{
    public GuildBossRankData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        RankLow = _buf.ReadInt();
        RankUp = _buf.ReadInt();
        // The key is read before the display text, so this pair must appear in that order in the
        // buffer.
        RankDisplay_l10n_key = _buf.ReadString(); 
        RankDisplay = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    public static GuildBossRankData DeserializeGuildBossRankData(ByteBuf _buf)
    {
        return new cfg.Game.GuildBossRankData(_buf);
    }

    /// <summary>
    /// 奖励排序id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 排名上限
    /// </summary>
    public int RankLow { get; private set; }
    public int RankUp { get; private set; }
    public string RankDisplay { get; private set; }
    public string RankDisplay_l10n_key { get; }
    /// <summary>
    /// 显示奖励
    /// </summary>
    public List<atn> Reward { get; private set; }
   public const int __ID__ = -407873254;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Replaces the loaded text with translator(key, current text). A second call would pass
        // the already translated text as the fallback.
        RankDisplay = translator(RankDisplay_l10n_key, RankDisplay);
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "RankLow:" + RankLow + ","
        + "RankUp:" + RankUp + ","
        + "RankDisplay:" + RankDisplay + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
