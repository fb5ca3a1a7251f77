/*
 * Reads one DragonWeeklyrewardData record from a ByteBuf in the order Id, the Rewarditem list of
 * atn values, then Point. Resolve and TranslateText only visit Rewarditem, skipping null entries.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class DragonWeeklyrewardData :  Bright.Config.BeanBase 
{
    public DragonWeeklyrewardData(Bright.Serialization.ByteBuf _buf) 
    {
        // Rewarditem sits between Id and Point, and its length is the declared count capped at
        // _buf.Size. A count of 0 leaves an empty, non-null list, with Point read right after the
        // count.
        Id = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Rewarditem = new List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { atn __e0;  __e0 = atn.Deserializeatn(_buf);  Rewarditem.Add(__e0); }}
        Point = _buf.ReadInt();
    }

    public static DragonWeeklyrewardData DeserializeDragonWeeklyrewardData(Bright.Serialization.ByteBuf _buf)
    {
        return new DragonWeeklyrewardData(_buf);
    }

    /// <summary>
    /// 唯一ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 奖励道具
    /// </summary>
    public List<atn> Rewarditem { get; private set; }
    /// <summary>
    /// 所需龙点数量
    /// </summary>
    public int Point { get; private set; }

    public const int __ID__ = 1340413033;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Rewarditem) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Rewarditem) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Rewarditem is printed through CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Rewarditem:" + Bright.Common.StringUtil.CollectionToString(Rewarditem) + ","
        + "Point:" + Point + ","
        + "}";
    }
}
}
