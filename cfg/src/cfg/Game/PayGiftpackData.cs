/*
 * Holds one gift pack row decoded from a ByteBuf: several ints, two enum fields, a string
 * Packagetype, two bools, a localizable Packagename and two atn lists, Costitem and Item. Resolve
 * walks Costitem and then Item, skipping null entries. TranslateText first replaces Packagename
 * and then walks both lists the same way.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;
using cfg;



namespace cfg.Game
{ 
public sealed class PayGiftpackData : Bright.Config.BeanBase 
{
    public const int __ID__ = -2091023009;

    public PayGiftpackData(ByteBuf _buf) 
    {
        // Reads follow the binary layout field by field, and the two flags are consumed with
        // ReadBool in the middle. Inserting or moving any read shifts every later field.
        Id = _buf.ReadInt();
        // Type and Type2 are plain int casts, so values with no matching enum member are kept as
        // raw numbers.
        Type = (cfg.TEnum.EGiftPackType)_buf.ReadInt();
        Type2 = (cfg.TEnum.EGiftPackChildType)_buf.ReadInt();
        Rank = _buf.ReadInt();
        Day = _buf.ReadInt();
        RepeatNum = _buf.ReadInt();
        Refreshtime = _buf.ReadInt();
        Packagetype = _buf.ReadString();
        BuyNum = _buf.ReadInt();
        Issp = _buf.ReadBool();
        Isrecommend = _buf.ReadBool();
        // The l10n key is read before Packagename. Each list after it reads a count, caps it at
        // _buf.Size, and then reads that many atn entries, Costitem first. For an encoded count of
        // 2 with Size 50, two entries are read.
        Packagename_l10n_key = _buf.ReadString();
        Packagename = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Costitem = new List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Costitem.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Item = new List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Item.Add(_e);}}
    }

    public static PayGiftpackData DeserializePayGiftpackData(ByteBuf _buf)
    {
          return new PayGiftpackData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.EGiftPackType Type { get; private set; }
    public cfg.TEnum.EGiftPackChildType Type2 { get; private set; }
    public int Rank { get; private set; }
    public int Day { get; private set; }
    public int RepeatNum { get; private set; }
    public int Refreshtime { get; private set; }
    public string Packagetype { get; private set; }
    public int BuyNum { get; private set; }
    public bool Issp { get; private set; }
    public bool Isrecommend { get; private set; }
    public string Packagename { get; private set; }
    public string Packagename_l10n_key { get; }
    public List<atn> Costitem { get; private set; }
    public List<atn> Item { get; private set; }
    
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach (var _v in Costitem) { _v?.Resolve(_tables); }
        foreach (var _v in Item) { _v?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Packagename becomes translator(Packagename_l10n_key, Packagename), and the result
        // replaces the stored text.
        Packagename = translator(Packagename_l10n_key, Packagename);
        foreach (var _v in Costitem) { _v?.TranslateText(translator); }
        foreach (var _v in Item) { _v?.TranslateText(translator); }
    }

    /// <summary>
    /// The two lists are rendered through StringUtil.CollectionToString; every other field uses its
    /// default string form.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Type2:" + Type2 + ","
        + "Rank:" + Rank + ","
        + "Day:" + Day + ","
        + "RepeatNum:" + RepeatNum + ","
        + "Refreshtime:" + Refreshtime + ","
        + "Packagetype:" + Packagetype + ","
        + "BuyNum:" + BuyNum + ","
        + "Issp:" + Issp + ","
        + "Isrecommend:" + Isrecommend + ","
        + "Packagename:" + Packagename + ","
        + "Costitem:" + Bright.Common.StringUtil.CollectionToString(Costitem) + ","
        + "Item:" + Bright.Common.StringUtil.CollectionToString(Item) + ","
        + "}";
    }
}
}
