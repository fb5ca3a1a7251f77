/*
 * Represents one reward row: an Id, a Boxid, a Starnum and a list of atn rewards, read in that
 * sequence from a ByteBuf. The row has no text of its own, so Resolve and TranslateText only
 * forward to the atn entries.
 */
namespace cfg.Game
{

/// <summary>
/// 六向传送通关奖励
/// </summary>
public sealed class SixDirectionsRewardData :  Bright.Config.BeanBase 
{
    public SixDirectionsRewardData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Boxid = _buf.ReadInt();
        // Starnum is followed by the Reward list. Its count is capped at _buf.Size, and each atn
        // is built by atn.Deserializeatn.
        Starnum = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn __e0;  __e0 = atn.Deserializeatn(_buf); Reward.Add(__e0);}}
    }

    public static SixDirectionsRewardData DeserializeSixDirectionsRewardData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.SixDirectionsRewardData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 对应宝箱ID
    /// </summary>
    public int Boxid { get; private set; }
    /// <summary>
    /// 需要达成的星级
    /// </summary>
    public int Starnum { get; private set; }
    /// <summary>
    /// Never null after construction; the list is empty when the count read is zero.
    /// </summary>
    public System.Collections.Generic.List<Game.atn> Reward { get; private set; }
    public const int __ID__ = 693152115;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Prints, for example, { Id:1,Boxid:2,Starnum:3,Reward:…,} with the list rendered by
        // CollectionToString.
        return "{ "
        + "Id:" + Id + ","
        + "Boxid:" + Boxid + ","
        + "Starnum:" + Starnum + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
