/*
 * Reads one drawReplaceData record in byte order: Id, a Pool enum, two hero id strings, two ints,
 * then a single atn in BuyCos. BuyCos is the only nested value, so Resolve and TranslateText just
 * forward to it when it is not null.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class drawReplaceData :  Bright.Config.BeanBase 
{
    public drawReplaceData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // Pool is cast from a raw int without a range check, so a number outside EDrawcardPoolType
        // still loads as an undefined enum value.
        Pool = (cfg.TEnum.EDrawcardPoolType)_buf.ReadInt();
        // HeroInitial and HeroReplace are both strings, so swapping these two reads would exchange
        // their values without any error.
        HeroInitial = _buf.ReadString();
        HeroReplace = _buf.ReadString();
        ReplaceCd = _buf.ReadInt();
        ReplaceNum = _buf.ReadInt();
        // BuyCos is a single value, not a list, so no count prefix comes before it.
        BuyCos = atn.Deserializeatn(_buf);
    }

    public static drawReplaceData DeserializedrawReplaceData(Bright.Serialization.ByteBuf _buf)
    {
        return new drawReplaceData(_buf);
    }

    /// <summary>
    /// 唯一ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 抽卡池ID
    /// </summary>
    public cfg.TEnum.EDrawcardPoolType Pool { get; private set; }
    /// <summary>
    /// 被替换武将id
    /// </summary>
    public string HeroInitial { get; private set; }
    /// <summary>
    /// 目标替换武将id
    /// </summary>
    public string HeroReplace { get; private set; }
    /// <summary>
    /// 替换冷却时间（秒）
    /// </summary>
    public int ReplaceCd { get; private set; }
    /// <summary>
    /// 单次替换最大数量
    /// </summary>
    public int ReplaceNum { get; private set; }
    /// <summary>
    /// 购买所需道具ID
    /// </summary>
    public atn BuyCos { get; private set; }

    public const int __ID__ = 1468145342;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        BuyCos?.Resolve(_tables);
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        BuyCos?.TranslateText(translator);
    }

    public override string ToString()
    {
        // A null BuyCos concatenates as an empty string, so "BuyCos:," is printed.
        return "{ "
        + "Id:" + Id + ","
        + "Pool:" + Pool + ","
        + "HeroInitial:" + HeroInitial + ","
        + "HeroReplace:" + HeroReplace + ","
        + "ReplaceCd:" + ReplaceCd + ","
        + "ReplaceNum:" + ReplaceNum + ","
        + "BuyCos:" + BuyCos + ","
        + "}";
    }
}
}
