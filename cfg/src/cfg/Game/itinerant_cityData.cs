/*
 * One city row decoded from a ByteBuf in a fixed field order: links, tickets, lock values,
 * localized name, information and text strings, type values, special lists and an event list.
 * Cityticket holds nested atn values, which are the only part handed on by Resolve. TranslateText
 * also replaces the three localized strings with what the translator returns for their key and
 * current text.
 */
namespace cfg.Game
{
public sealed class itinerant_cityData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Each read advances the buffer, so this order has to match the serialized layout exactly;
    /// inserting or moving a read shifts every field after it.
    /// </summary>
    public itinerant_cityData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Citylink = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();Citylink.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Cityticket = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);Cityticket.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Cityexlock = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();Cityexlock.Add(__e0); }}
        Citylvlock = _buf.ReadInt();
        Citymainlock = _buf.ReadInt();
        Cityman = _buf.ReadInt();
        // Each localization key is read just before its text, so the pairs come as key then text
        // for name, information and text.
        Cityname_l10n_key = _buf.ReadString();
        Cityname = _buf.ReadString();
        Cityinformation_l10n_key = _buf.ReadString();
        Cityinformation = _buf.ReadString();
        Citytxt_l10n_key = _buf.ReadString();
        Citytxt = _buf.ReadString();
        Citytype = _buf.ReadInt();
        Citytypenum = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Special = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();Special.Add(__e0); }}
        Specialnum = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Exspecial = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();Exspecial.Add(__e0); }}
        Exspecialnum = _buf.ReadInt();
        Orspecial = _buf.ReadInt();
        Checktime = _buf.ReadInt();
        Cityeventpro = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Cityevent = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();Cityevent.Add(__e0); }}
    }

    public static itinerant_cityData Deserializeitinerant_cityData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.itinerant_cityData(_buf);
    }

    public int Id { get; private set; }
    public System.Collections.Generic.List<int> Citylink { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Cityticket { get; private set; }
    public System.Collections.Generic.List<int> Cityexlock { get; private set; }
    public int Citylvlock { get; private set; }
    public int Citymainlock { get; private set; }
    public int Cityman { get; private set; }
    public string Cityname { get; private set; }
    /// <summary>
    /// The key properties have no setter and keep the value read in the constructor, so a later
    /// translation cannot alter them.
    /// </summary>
    public string Cityname_l10n_key { get; }
    public string Cityinformation { get; private set; }
    public string Cityinformation_l10n_key { get; }
    public string Citytxt { get; private set; }
    public string Citytxt_l10n_key { get; }
    public int Citytype { get; private set; }
    public int Citytypenum { get; private set; }
    public System.Collections.Generic.List<int> Special { get; private set; }
    public int Specialnum { get; private set; }
    public System.Collections.Generic.List<int> Exspecial { get; private set; }
    public int Exspecialnum { get; private set; }
    public int Orspecial { get; private set; }
    public int Checktime { get; private set; }
    public int Cityeventpro { get; private set; }
    public System.Collections.Generic.List<int> Cityevent { get; private set; }
   
    public const int __ID__ = 675778342;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Cityticket) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Cityticket) { _e?.TranslateText(translator); }
        // The translator receives the key and the current text, and its return value replaces the
        // text. Calling TranslateText twice passes the already translated text as the second
        // argument.
        Cityname = translator(Cityname_l10n_key, Cityname);
        Cityinformation = translator(Cityinformation_l10n_key, Cityinformation);
        Citytxt = translator(Citytxt_l10n_key, Citytxt);
    }

    public override string ToString()
    {
        // The key fields are left out of this string, and every field, the last one included, is
        // followed by a comma.
        return "{ "
        + "Id:" + Id + ","
        + "Citylink:" + Bright.Common.StringUtil.CollectionToString(Citylink) + ","
        + "Cityticket:" + Bright.Common.StringUtil.CollectionToString(Cityticket) + ","
        + "Cityexlock:" + Bright.Common.StringUtil.CollectionToString(Cityexlock) + ","
        + "Citylvlock:" + Citylvlock + ","
        + "Citymainlock:" + Citymainlock + ","
        + "Cityman:" + Cityman + ","
        + "Cityname:" + Cityname + ","
        + "Cityinformation:" + Cityinformation + ","
        + "Citytxt:" + Citytxt + ","
        + "Citytype:" + Citytype + ","
        + "Citytypenum:" + Citytypenum + ","
        + "Special:" + Bright.Common.StringUtil.CollectionToString(Special) + ","
        + "Specialnum:" + Specialnum + ","
        + "Exspecial:" + Bright.Common.StringUtil.CollectionToString(Exspecial) + ","
        + "Exspecialnum:" + Exspecialnum + ","
        + "Orspecial:" + Orspecial + ","
        + "Checktime:" + Checktime + ","
        + "Cityeventpro:" + Cityeventpro + ","
        + "Cityevent:" + Bright.Common.StringUtil.CollectionToString(Cityevent) + ","
        + "}";
    }
}

}
