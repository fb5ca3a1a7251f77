/*
 * Holds one row describing a tradable good: its id, localized name and info, icon and price, then
 * five int lists and five more ints covering timing, price bounds and count. Every field is read
 * in a fixed order that matches the serialized layout. Each list is a count, capped at _buf.Size,
 * followed by that many ints. TranslateText replaces the name and info texts using their stored
 * keys. Resolve has an empty body, so this row type does nothing on resolution.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class itinerant_thingData :  Bright.Config.BeanBase 
{
    public itinerant_thingData(ByteBuf _buf) 
    {
        // The order here is the wire layout. Inserting or reordering a read shifts every field
        // after it.
        Id = _buf.ReadInt();
        Goodsname_l10n_key = _buf.ReadString();
        Goodsname = _buf.ReadString();
        Goodsinfor_l10n_key = _buf.ReadString();
        Goodsinfor = _buf.ReadString();
        Goodsicon = _buf.ReadString();
        Goodsprice = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Changeperiod = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); Changeperiod.Add(_e0);}}
        // Changetime is read between the Changeperiod list and the four weight lists. For example,
        // a stored count of 3 gives a list of the next three ints, and reading then continues with
        // the following list's count.
        Changetime = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);PriceChangeWeight = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); PriceChangeWeight.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);PriceChangeWeightOne = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); PriceChangeWeightOne.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);PriceChangeWeightTwo = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); PriceChangeWeightTwo.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);PriceChangeWeightThree = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); PriceChangeWeightThree.Add(_e0);}}
        // After the four weight lists come four plain ints, read in this order.
        FluctuationRange = _buf.ReadInt();
        Pricemin = _buf.ReadInt();
        Pricemax = _buf.ReadInt();
        Goodsnum = _buf.ReadInt();
    }

    public static itinerant_thingData Deserializeitinerant_thingData(ByteBuf _buf)
    {
        return new cfg.Game.itinerant_thingData(_buf);
    }

    public int Id { get; private set; }
    public string Goodsname { get; private set; }
    /// <summary>
    /// The key is getter-only and is set once in the constructor, so TranslateText cannot overwrite
    /// it.
    /// </summary>
    public string Goodsname_l10n_key {get; }
    public string Goodsinfor { get; private set; }
    public string Goodsinfor_l10n_key {get; }
    public string Goodsicon { get; private set; }
    public int Goodsprice { get; private set; }
    /// <summary>
    /// The list properties have private setters and are created in the constructor, so they are
    /// non-null after loading. The List objects themselves are still returned as-is and can be
    /// changed by callers.
    /// </summary>
    public System.Collections.Generic.List<int> Changeperiod { get; private set; }
    public int Changetime { get; private set; }
    public System.Collections.Generic.List<int> PriceChangeWeight { get; private set; }
    public System.Collections.Generic.List<int> PriceChangeWeightOne { get; private set; }
    public System.Collections.Generic.List<int> PriceChangeWeightTwo { get; private set; }
    public System.Collections.Generic.List<int> PriceChangeWeightThree { get; private set; }
    public int FluctuationRange { get; private set; }
    public int Pricemin { get; private set; }
    public int Pricemax { get; private set; }
    public int Goodsnum { get; private set; }

    /// <summary>
    /// This constant is the fixed value that GetTypeId reports for this row type.
    /// </summary>
    public const int __ID__ = -91590553;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Each text is passed with its key and then replaced by the translator's result, so a
        // second call sees the translated text as its fallback.
        Goodsname = translator(Goodsname_l10n_key, Goodsname);
        Goodsinfor = translator(Goodsinfor_l10n_key, Goodsinfor);
    }

    public override string ToString()
    {
        // The two l10n keys are left out of this string, and the lists are printed through
        // StringUtil.CollectionToString.
        return "{ "
        + "Id:" + Id + ","
        + "Goodsname:" + Goodsname + ","
        + "Goodsinfor:" + Goodsinfor + ","
        + "Goodsicon:" + Goodsicon + ","
        + "Goodsprice:" + Goodsprice + ","
        + "Changeperiod:" + Bright.Common.StringUtil.CollectionToString(Changeperiod) + ","
        + "Changetime:" + Changetime + ","
        + "PriceChangeWeight:" + Bright.Common.StringUtil.CollectionToString(PriceChangeWeight) + ","
        + "PriceChangeWeightOne:" + Bright.Common.StringUtil.CollectionToString(PriceChangeWeightOne) + ","
        + "PriceChangeWeightTwo:" + Bright.Common.StringUtil.CollectionToString(PriceChangeWeightTwo) + ","
        + "PriceChangeWeightThree:" + Bright.Common.StringUtil.CollectionToString(PriceChangeWeightThree) + ","
        + "FluctuationRange:" + FluctuationRange + ","
        + "Pricemin:" + Pricemin + ","
        + "Pricemax:" + Pricemax + ","
        + "Goodsnum:" + Goodsnum + ","
        + "}";
    }
}

}
