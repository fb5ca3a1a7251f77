/*
 * Reads one rank reward row: an id, a low and an up rank bound, a display label stored as key plus
 * text, and a list of atn entries. Resolve and TranslateText pass through to each atn in the list
 * and skip null entries. TranslateText also replaces the label. The rank bounds are stored as read
 * and are not checked against each other here.
 */
namespace cfg.Game
{

/// <summary>
/// 部落之战奖励
/// </summary>
public sealed class VikingRewardData : Bright.Config.BeanBase 
{
    public const int __ID__ = -809536929;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The reads follow the stored field order. RankReward comes last: its count is capped at
    /// _buf.Size, and then that many atn values are read through Deserializeatn.
    /// </summary>
    public VikingRewardData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        RankLow = _buf.ReadInt();
        RankUp = _buf.ReadInt();
        RankDisplay_l10n_key = _buf.ReadString();
        RankDisplay = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);RankReward = new System.Collections.Generic.List<Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf); RankReward.Add(__e0);}}
    }

    public static VikingRewardData DeserializeVikingRewardData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.VikingRewardData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 最低名次
    /// </summary>
    public int RankLow { get; private set; }
    /// <summary>
    /// 最高名次
    /// </summary>
    public int RankUp { get; private set; }
    /// <summary>
    /// 名次显示
    /// </summary>
    public string RankDisplay { get; private set; }
    /// <summary>
    /// This key is fixed after construction. TranslateText reads it but rewrites only RankDisplay.
    /// </summary>
    public string RankDisplay_l10n_key { get; }
    /// <summary>
    /// 奖励
    /// </summary>
    public System.Collections.Generic.List<Game.atn> RankReward { get; private set; }
    
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The constructor always creates the list, so iterating is fine. The ?. only skips null
        // elements inside it.
        foreach(var _e in RankReward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The label is replaced before the atn entries are visited. Each of the two steps works on
        // its own data.
        RankDisplay = translator(RankDisplay_l10n_key, RankDisplay);
        foreach(var _e in RankReward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// RankDisplay_l10n_key is left out of the text, and nested atn entries print through
    /// CollectionToString.
    /// </summary>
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
