/*
 * Decodes one price-group row from a ByteBuf in fixed field order: Id, an EPriceGroupType value,
 * purchase minimum and maximum, and a Cost list of atn entries. Resolve and TranslateText only
 * forward to the Cost entries. ToString prints all five fields.
 */
using Bright.Serialization;
using Bright.Config;
using cfg.TEnum;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class PricegroupData :  Bright.Config.BeanBase 
{
    public PricegroupData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // C# does not range-check the cast, so any stored int becomes an EPriceGroupType value.
        PricegroupId = (cfg.TEnum.EPriceGroupType)_buf.ReadInt();
        Purchasemin = _buf.ReadInt();
        // Both purchase bounds are taken as stored and not compared with each other. The Cost list
        // after them gets its count from ReadSize capped by _buf.Size, so at most Size entries are
        // read.
        Purchasemax = _buf.ReadInt();
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Cost = new System.Collections.Generic.List<cfg.Game.atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);  Cost.Add(__e0);   }   }
    }

    /// <summary>
    /// Static factory that only calls the constructor, and the table loader calls it once per row.
    /// </summary>
    public static PricegroupData DeserializePricegroupData(ByteBuf _buf)
    {
        return new cfg.Game.PricegroupData(_buf);
    }

    /// <summary>
    /// 商品id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 货币类型
    /// </summary>
    public cfg.TEnum.EPriceGroupType PricegroupId { get; private set; }
    /// <summary>
    /// 最少购买数量
    /// </summary>
    public int Purchasemin { get; private set; }
    /// <summary>
    /// 最大购买数量
    /// </summary>
    public int Purchasemax { get; private set; }
    /// <summary>
    /// 消耗
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Cost { get; private set; }

    public const int __ID__ = -1839697636;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // ?. skips null Cost entries, and the list itself is always created by the constructor.
        foreach(var _e in Cost) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The row has no text of its own, so only the Cost entries receive the translator.
        foreach(var _e in Cost) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "PricegroupId:" + PricegroupId + ","
        + "Purchasemin:" + Purchasemin + ","
        + "Purchasemax:" + Purchasemax + ","
        + "Cost:" + Bright.Common.StringUtil.CollectionToString(Cost) + ","
        + "}";
    }
}
}
