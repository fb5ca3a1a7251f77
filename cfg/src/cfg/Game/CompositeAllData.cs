/*
 * Reads one row from a ByteBuf in fixed order: Id, Group, the key and default text of Eventname,
 * weight and type ints, a string list and two atn lists. Resolve links the Getitem and Loseitem
 * entries. TranslateText rewrites Eventname and forwards to those entries.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;




namespace cfg.Game
{

public sealed class CompositeAllData :  Bright.Config.BeanBase 
{
    public CompositeAllData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Group = _buf.ReadInt();
        // Key then default text. Reversing these two reads would put the text into the key and
        // misalign everything after.
        Eventname_l10n_key = _buf.ReadString();
        Eventname = _buf.ReadString();
        Eventweight = _buf.ReadInt();
        Eventtype = _buf.ReadInt();
        {int n5 = System.Math.Min(_buf.ReadSize(), _buf.Size);Battleid = new List<string>(n5);for(var i5 = 0 ; i5 < n5 ; i5++) { string _e5;  _e5 = _buf.ReadString();  Battleid.Add(_e5);}}
        {int n7 = System.Math.Min(_buf.ReadSize(), _buf.Size);Getitem = new List<atn>(n7);for(var i7 = 0 ; i7 < n7 ; i7++) { atn _e7;  _e7 = atn.Deserializeatn(_buf);  Getitem.Add(_e7);}}
        {int n9 = System.Math.Min(_buf.ReadSize(), _buf.Size);Loseitem = new List<atn>(n9);for(var i9 = 0 ; i9 < n9 ; i9++) { atn _e9;  _e9 = atn.Deserializeatn(_buf);  Loseitem.Add(_e9);}}
        
        
    }

    public static CompositeAllData DeserializeCompositeAllData(ByteBuf _buf)
    {
        return new Game.CompositeAllData(_buf);
    }

    public int Id { get; private set; }
    public int Group { get; private set; }
    public string Eventname { get; private set; }
    public string Eventname_l10n_key { get; }

    public int Eventweight { get; private set; }
    public int Eventtype { get; private set; }
    public List<string> Battleid { get; private set; }
    public List<atn> Getitem { get; private set; }
    public List<atn> Loseitem { get; private set; }
    

    public const int __ID__ = 654181088;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Getitem) { _e?.Resolve(_tables); }
        foreach(var _e in Loseitem) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Eventname becomes translator(Eventname_l10n_key, Eventname), then each non-null entry of
    /// both lists receives the same translator.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Eventname = translator(Eventname_l10n_key, Eventname);
        foreach(var _e in Getitem) { _e?.TranslateText(translator); }
        foreach(var _e in Loseitem) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Group:" + Group + ","
        + "Eventname:" + Eventname + ","
        + "Eventweight:" + Eventweight + ","
        + "Eventtype:" + Eventtype + ","
        + "Battleid:" + Bright.Common.StringUtil.CollectionToString(Battleid) + ","
        + "Getitem:" + Bright.Common.StringUtil.CollectionToString(Getitem) + ","
        + "Loseitem:" + Bright.Common.StringUtil.CollectionToString(Loseitem) + ","
        + "}";
    }
}

}
