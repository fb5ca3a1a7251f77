/*
 * One event row read from a ByteBuf: a run of integer settings, one localized tip string with its
 * key, three story integers, a list of atn rewards, two integer lists and an Eventtime. Resolve
 * touches only the Reword entries. TranslateText translates Traintips and then passes the
 * translator to each Reword entry.
 */
namespace cfg.Game
{
public sealed class itinerant_eventData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The reads follow the serialized layout one field after another, so any change of order or
    /// type here misaligns every later field.
    /// </summary>
    public itinerant_eventData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Eventtype = _buf.ReadInt();
        Mustdo = _buf.ReadInt();
        Citystory = _buf.ReadInt();
        Citynormal = _buf.ReadInt();
        Cityabnormal = _buf.ReadInt();
        Worldtask = _buf.ReadInt();
        // The key comes before the text in the data, and the key property has no setter, so it
        // keeps this read value.
        Traintips_l10n_key = _buf.ReadString();
        Traintips = _buf.ReadString();
        Trainstory = _buf.ReadInt();
        Trainstorybad = _buf.ReadInt();
        Trainstorygood = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reword = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);Reword.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Exreword = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();Exreword.Add(__e0); }}
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Unreword = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();Unreword.Add(__e0); }}
        Eventtime = _buf.ReadInt();
    }

    public static itinerant_eventData Deserializeitinerant_eventData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.itinerant_eventData(_buf);
    }

    public int Id { get; private set; }
    public int Eventtype { get; private set; }
    public int Mustdo { get; private set; }
    public int Citystory { get; private set; }
    public int Citynormal { get; private set; }
    public int Cityabnormal { get; private set; }
    public int Worldtask { get; private set; }
    public string Traintips { get; private set; }
    public string Traintips_l10n_key { get; }
    public int Trainstory { get; private set; }
    public int Trainstorybad { get; private set; }
    public int Trainstorygood { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Reword { get; private set; }
    public System.Collections.Generic.List<int> Exreword { get; private set; }
    public System.Collections.Generic.List<int> Unreword { get; private set; }
    public int Eventtime { get; private set; }
   
    public const int __ID__ = 636921875;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Null entries are skipped, and the list itself is always created by the constructor.
        foreach(var _e in Reword) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current text, and its result replaces Traintips
        // before the rewards are translated.
        Traintips = translator(Traintips_l10n_key, Traintips);
        foreach(var _e in Reword) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Traintips_l10n_key is not printed, and each field ends with a comma, Eventtime included.
        return "{ "
        + "Id:" + Id + ","
        + "Eventtype:" + Eventtype + ","
        + "Mustdo:" + Mustdo + ","
        + "Citystory:" + Citystory + ","
        + "Citynormal:" + Citynormal + ","
        + "Cityabnormal:" + Cityabnormal + ","
        + "Worldtask:" + Worldtask + ","
        + "Traintips:" + Traintips + ","
        + "Trainstory:" + Trainstory + ","
        + "Trainstorybad:" + Trainstorybad + ","
        + "Trainstorygood:" + Trainstorygood + ","
        + "Reword:" + Bright.Common.StringUtil.CollectionToString(Reword) + ","
        + "Exreword:" + Bright.Common.StringUtil.CollectionToString(Exreword) + ","
        + "Unreword:" + Bright.Common.StringUtil.CollectionToString(Unreword) + ","
        + "Eventtime:" + Eventtime + ","
        + "}";
    }
}

}
