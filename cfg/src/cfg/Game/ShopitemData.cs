/*
 * Holds one shop item row: two int identifiers, two atn lists, three int lists, one bool and a run
 * of scalar ints, all read field by field from a ByteBuf. The row has no text of its own, so
 * TranslateText only passes the translator on to the Iteminfo and Need entries. Resolve does the
 * same with the tables. The int lists Salelist, Buymaxcond and Unlock are never touched after
 * reading.
 */
namespace cfg.Game
{

public sealed class ShopitemData : Bright.Config.BeanBase 
{
    public const int __ID__ = 491491023;

    /// <summary>
    /// The read order is the binary layout: Key, Id, Iteminfo, Preview, Probability, Need, Sale,
    /// Salelist, Buyminnum, Buymaxcond, Addminnum, Vip, Lvmin, Lvmax, Mapidmin, Mapidmax, Unlock.
    /// Moving, adding or removing one read shifts every field after it.
    /// </summary>
    public ShopitemData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Id = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Iteminfo = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn __e;  __e = atn.Deserializeatn(_buf);Iteminfo.Add(__e);}}
        Preview = _buf.ReadBool();
        Probability = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Need = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn __e;  __e = atn.Deserializeatn(_buf);Need.Add(__e);}}
        Sale = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Salelist = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int __e;  __e = _buf.ReadInt();Salelist.Add(__e);}}
        Buyminnum = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Buymaxcond = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int __e;  __e = _buf.ReadInt();Buymaxcond.Add(__e);}}
        Addminnum = _buf.ReadInt();
        Vip = _buf.ReadInt();
        Lvmin = _buf.ReadInt();
        Lvmax = _buf.ReadInt();
        Mapidmin = _buf.ReadInt();
        Mapidmax = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Unlock = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int __e;  __e = _buf.ReadInt();Unlock.Add(__e);}}
    }

    public static ShopitemData DeserializeShopitemData(Bright.Serialization.ByteBuf _buf)
    {
        return new ShopitemData(_buf);
    }

    public int Key { get; private set; }
    public int Id { get; private set; }
    public System.Collections.Generic.List<atn> Iteminfo { get; private set; }
    public bool Preview { get; private set; }
    public int Probability { get; private set; }
    public System.Collections.Generic.List<atn> Need { get; private set; }
    public int Sale { get; private set; }
    public System.Collections.Generic.List<int> Salelist { get; private set; }
    public int Buyminnum { get; private set; }
    public System.Collections.Generic.List<int> Buymaxcond { get; private set; }
    public int Addminnum { get; private set; }
    public int Vip { get; private set; }
    public int Lvmin { get; private set; }
    public int Lvmax { get; private set; }
    public int Mapidmin { get; private set; }
    public int Mapidmax { get; private set; }
    public System.Collections.Generic.List<int> Unlock { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Iteminfo is resolved before Need, and null entries in either list are skipped by the
        // null-conditional call.
        foreach(var _e0 in Iteminfo) { _e0?.Resolve(_tables); }
        foreach(var _e0 in Need) { _e0?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e0 in Iteminfo) { _e0?.TranslateText(translator); }
        foreach(var _e0 in Need) { _e0?.TranslateText(translator); }
    }

    /// <summary>
    /// Lists are rendered with StringUtil.CollectionToString, and all seventeen fields appear in
    /// read order.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Id:" + Id + ","
        + "Iteminfo:" + Bright.Common.StringUtil.CollectionToString(Iteminfo) + ","
        + "Preview:" + Preview + ","
        + "Probability:" + Probability + ","
        + "Need:" + Bright.Common.StringUtil.CollectionToString(Need) + ","
        + "Sale:" + Sale + ","
        + "Salelist:" + Bright.Common.StringUtil.CollectionToString(Salelist) + ","
        + "Buyminnum:" + Buyminnum + ","
        + "Buymaxcond:" + Bright.Common.StringUtil.CollectionToString(Buymaxcond) + ","
        + "Addminnum:" + Addminnum + ","
        + "Vip:" + Vip + ","
        + "Lvmin:" + Lvmin + ","
        + "Lvmax:" + Lvmax + ","
        + "Mapidmin:" + Mapidmin + ","
        + "Mapidmax:" + Mapidmax + ","
        + "Unlock:" + Bright.Common.StringUtil.CollectionToString(Unlock) + ","
        + "}";
    }
}
}
