/*
 * Holds one guild activity tier: an Id, the required activity value and a list of atn rewards.
 * Resolve and TranslateText only pass through to those reward entries.
 */
namespace cfg.Game
{public sealed class GuildActivityData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1556214768;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Reads Id, then Activity, then the reward list. The list count is capped with Math.Min at
    /// _buf.Size before allocation, and a count of 0 gives an empty list.
    /// </summary>
    public GuildActivityData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Activity = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  Reward.Add(_e0);}}
    }

    public static GuildActivityData DeserializeGuildActivityData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.GuildActivityData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    ///领取所需的公会活跃度
    /// </summary>
    public int Activity { get; private set; }
    /// <summary>
    ///奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
   
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Each non-null reward is resolved against the shared tables dictionary, and null entries
        // are skipped.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The row has no text of its own, so only the rewards see the translator.
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Activity:" + Activity + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}
}
