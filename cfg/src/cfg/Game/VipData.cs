/*
 * Reads one VIP level row: level, upgrade amount, a name stored as key plus text, two image
 * strings, two single atn values, two atn lists and an int list. Resolve and TranslateText reach
 * every atn, whether held directly or in the lists, and skip nulls. TranslateText also replaces
 * VipName. The image strings and the VipPrivilege ints are never touched by either method.
 * ToString prints the nested atn values through their own ToString.
 */
namespace cfg.Game
{

/// <summary>
/// Vip表
/// </summary>
public sealed class VipData : Bright.Config.BeanBase 
{
    public const int __ID__ = 947325803;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The reads follow the stored order. OriginalPriceprice is read before PriceDiscount, and then
    /// Giftinfo, Daygift and VipPrivilege are read in that sequence, each with its count capped at
    /// _buf.Size.
    /// </summary>
    public VipData(Bright.Serialization.ByteBuf _buf) 
    {
        VipLv = _buf.ReadInt();
        UpExp = _buf.ReadInt();
        VipName_l10n_key = _buf.ReadString();
        VipName = _buf.ReadString();
        VipLvPng = _buf.ReadString();
        VipLvGiftPng = _buf.ReadString();
        // Deserializeatn consumes this atn's bytes in place, so the next read starts right after
        // it.
        OriginalPriceprice = Game.atn.Deserializeatn(_buf);
        PriceDiscount = Game.atn.Deserializeatn(_buf);
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Giftinfo = new System.Collections.Generic.List<Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf); Giftinfo.Add(__e0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Daygift = new System.Collections.Generic.List<Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf); Daygift.Add(__e0);}}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);VipPrivilege = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); VipPrivilege.Add(__e0);}}
    }

    public static VipData DeserializeVipData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.VipData(_buf);
    }

    /// <summary>
    /// vip等级
    /// </summary>
    public int VipLv { get; private set; }
    /// <summary>
    /// 升级需要多少晶石
    /// </summary>
    public int UpExp { get; private set; }
    /// <summary>
    /// vip名称
    /// </summary>
    public string VipName { get; private set; }
    /// <summary>
    /// This is the fixed key for VipName, and only the constructor sets it.
    /// </summary>
    public string VipName_l10n_key { get; }
    /// <summary>
    /// vip图标@旧规范
    /// </summary>
    public string VipLvPng { get; private set; }
    /// <summary>
    /// vip礼包图标
    /// </summary>
    public string VipLvGiftPng { get; private set; }
    /// <summary>
    /// 原价*
    /// </summary>
    public Game.atn OriginalPriceprice { get; private set; }
    /// <summary>
    /// 打折价*
    /// </summary>
    public Game.atn PriceDiscount { get; private set; }
    /// <summary>
    /// vip礼包icon
    /// </summary>
    public System.Collections.Generic.List<Game.atn> Giftinfo { get; private set; }
    /// <summary>
    /// vip日奖励
    /// </summary>
    public System.Collections.Generic.List<Game.atn> Daygift { get; private set; }
    /// <summary>
    /// 特权
    /// </summary>
    public System.Collections.Generic.List<int> VipPrivilege { get; private set; }
    
    /// <summary>
    /// The two single values and the list elements are null-checked. The lists themselves are
    /// always created by the constructor. VipPrivilege holds plain ints and is not resolved.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        OriginalPriceprice?.Resolve(_tables);
        PriceDiscount?.Resolve(_tables);
        foreach(var _e in Giftinfo) { _e?.Resolve(_tables); }
        foreach(var _e in Daygift) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The key stays the same, so a repeat call passes the previous translation in as the
        // fallback text.
        VipName = translator(VipName_l10n_key, VipName);
        OriginalPriceprice?.TranslateText(translator);
        PriceDiscount?.TranslateText(translator);
        foreach(var _e in Giftinfo) { _e?.TranslateText(translator); }
        foreach(var _e in Daygift) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// A null OriginalPriceprice or PriceDiscount prints as nothing, because string concatenation
    /// treats null as an empty string.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "VipLv:" + VipLv + ","
        + "UpExp:" + UpExp + ","
        + "VipName:" + VipName + ","
        + "VipLvPng:" + VipLvPng + ","
        + "VipLvGiftPng:" + VipLvGiftPng + ","
        + "OriginalPriceprice:" + OriginalPriceprice + ","
        + "PriceDiscount:" + PriceDiscount + ","
        + "Giftinfo:" + Bright.Common.StringUtil.CollectionToString(Giftinfo) + ","
        + "Daygift:" + Bright.Common.StringUtil.CollectionToString(Daygift) + ","
        + "VipPrivilege:" + Bright.Common.StringUtil.CollectionToString(VipPrivilege) + ","
        + "}";
    }
}
}
