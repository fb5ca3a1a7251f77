/*
 * Describes one shop row: ids, two localized names, an open-condition string, the Rtype, Rtime and
 * Rnum values, and two lists, one of atn entries and one of ints. Resolve passes the tables to
 * each Rneed entry. TranslateText translates the two names first and then passes the translator to
 * each Rneed entry.
 */
namespace cfg.Game
{
/// <summary>
/// 商城表
/// </summary>
public sealed class ShopData : Bright.Config.BeanBase 
{
    public const int __ID__ = 1787452988;

    /// <summary>
    /// Reads follow the binary layout order. The two lists are read last, each as a count followed
    /// by that many elements.
    /// </summary>
    public ShopData(Bright.Serialization.ByteBuf _buf) 
    {
        Shopid = _buf.ReadInt();
        Tab = _buf.ReadInt();
        Shopname_l10n_key = _buf.ReadString();
        Shopname = _buf.ReadString();
        UpperShop_l10n_key = _buf.ReadString();
        UpperShop = _buf.ReadString();
        Opencond = _buf.ReadString();
        Rtype = (cfg.TEnum.EShopRtype)_buf.ReadInt();
        Rtime = _buf.ReadInt();
        Rnum = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Rneed = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn __e;  __e = atn.Deserializeatn(_buf);Rneed.Add(__e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Shopitem = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int __e;  __e = _buf.ReadInt();Shopitem.Add(__e);}}
    }

    public static ShopData DeserializeShopData(Bright.Serialization.ByteBuf _buf)
    {
        return new ShopData(_buf);
    }

    public int Shopid { get; private set; }
    public int Tab { get; private set; }
    public string Shopname { get; private set; }
    public string Shopname_l10n_key { get; private set; }
    public string UpperShop { get; private set; }
    public string UpperShop_l10n_key { get; private set; }
    public string Opencond { get; private set; }
    public cfg.TEnum.EShopRtype Rtype { get; private set; }
    public int Rtime { get; private set; }
    public int Rnum { get; private set; }
    public System.Collections.Generic.List<atn> Rneed { get; private set; }
    public System.Collections.Generic.List<int> Shopitem { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The null-conditional call skips null entries in Rneed; the list itself is always
        // assigned by the constructor.
        foreach(var _e0 in Rneed) { _e0?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Shopname = translator(Shopname_l10n_key, Shopname);
        UpperShop = translator(UpperShop_l10n_key, UpperShop);
        foreach(var _e0 in Rneed) { _e0?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Shopid:" + Shopid + ","
        + "Tab:" + Tab + ","
        + "Shopname:" + Shopname + ","
        + "UpperShop:" + UpperShop + ","
        + "Opencond:" + Opencond + ","
        + "Rtype:" + Rtype + ","
        + "Rtime:" + Rtime + ","
        + "Rnum:" + Rnum + ","
        + "Rneed:" + Bright.Common.StringUtil.CollectionToString(Rneed) + ","
        + "Shopitem:" + Bright.Common.StringUtil.CollectionToString(Shopitem) + ","
        + "}";
    }
}
}
