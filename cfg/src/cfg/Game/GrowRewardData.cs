/*
 * Holds one growth reward row: an integer Type, a list of atn entries and a localizable Title.
 * Resolve and TranslateText pass through to each atn entry, and TranslateText also replaces Title
 * with its translation.
 */
namespace cfg.Game
{public sealed class GrowRewardData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1151266152;
    public override int GetTypeId() => __ID__;

    public GrowRewardData(Bright.Serialization.ByteBuf _buf) 
    {
        // The Type read first is the value GrowReward uses as its dictionary key.
        Type = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Allreward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  Allreward.Add(_e0);}}
        Title_l10n_key = _buf.ReadString();
        Title = _buf.ReadString();
    }

    public static GrowRewardData DeserializeGrowRewardData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.GrowRewardData(_buf);
    }

    /// <summary>
    ///成长类型：1成长基金2等级基金3徽章进阶
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    ///奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Allreward { get; private set; }
    /// <summary>
    ///标题
    /// </summary>
    public string Title { get; private set; }
    /// <summary>
    ///标题
    /// </summary>
    public string Title_l10n_key { get; }
   
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The null-conditional call skips any null entry in Allreward, and an empty list makes
        // this a no-op.
        foreach(var _e in Allreward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Allreward) { _e?.TranslateText(translator); }
        // Title is translated after the rewards, using Title_l10n_key, with the current Title as
        // the second argument.
        Title = translator(Title_l10n_key, Title);
    }

    public override string ToString()
    {
        return "{ "
        + "Type:" + Type + ","
        + "Allreward:" + Bright.Common.StringUtil.CollectionToString(Allreward) + ","
        + "Title:" + Title + ","
        + "}";
    }
}
}
