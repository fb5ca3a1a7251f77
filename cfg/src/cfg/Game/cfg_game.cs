/*
 * Reads game configuration tables from a Bright ByteBuf. Each table class reads a row count and
 * builds each row through its data class's static Deserialize method. It keeps the rows both in a
 * list, in the order they were read, and in a dictionary keyed by one column. Row constructors
 * read their fields in a fixed order, so the byte layout must match that order exactly. After
 * loading, Resolve and TranslateText on a table walk its rows in list order and forward the call
 * to each row; rows that hold atn lists pass it on to each element, and rows with localization
 * keys replace their display text with the translator's result. Lookups come in one form that
 * returns null and two forms that throw.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game {
/// <summary>
/// Table of CaravanRewardData rows indexed by the row's Id column, not by its Key column.
/// </summary>
public class CaravanReward {
    /// <summary>
    /// Lookup by Id that holds the same row objects as _dataList; a repeated Id makes the
    /// constructor fail.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<int, CaravanRewardData> _dataMap;
    /// <summary>
    /// Rows in the order they were read from the buffer; Resolve and TranslateText walk this list,
    /// so this is also the order in which rows are processed.
    /// </summary>
    private readonly System.Collections.Generic.List<CaravanRewardData> _dataList;
    
    /// <summary>
    /// Reads a size prefix, then that many rows back to back. Each row consumes its own bytes, so
    /// the buffer must sit at this table's count, and it ends just past the last row. A count of
    /// zero or less leaves both collections empty. Dictionary.Add throws ArgumentException on a
    /// repeated Id, which aborts the whole load.
    /// </summary>
    public CaravanReward(ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, CaravanRewardData>(); _dataList = new System.Collections.Generic.List<CaravanRewardData>();
        for(var n = _buf.ReadSize() ; n > 0 ; --n) { 
            CaravanRewardData _v;  _v = cfg.Game.CaravanRewardData.DeserializeCaravanRewardData(_buf);  _dataList.Add(_v); _dataMap.Add(_v.Id, _v); 
        }
    }

    /// <summary>
    /// Returns the live dictionary, not a copy; changes made through it are not mirrored into
    /// DataList, and the reverse is also true.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, CaravanRewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<CaravanRewardData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent key instead of throwing; for example, with rows of Id 1 and 2,
    /// GetOrDefault(3) yields null.
    /// </summary>
    public CaravanRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    /// <summary>
    /// Get and the indexer share _Get, so both throw on a missing key.
    /// </summary>
    public CaravanRewardData Get(int key) => _Get(key);
    public CaravanRewardData this[int key] => _Get(key);

    /// <summary>
    /// Forwards the map of loaded tables to every row in list order; the table does no work itself,
    /// so any effect comes from the rows' atn entries.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Rows call translator(key, currentText) and store its return value; this table's rows only
    /// forward the translator to their atn entries.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    /// <summary>
    /// Checks ContainsKey before indexing so that the exception names the table; for example,
    /// _Get(7) on a table without Id 7 throws KeyNotFoundException with the message "CaravanReward
    /// ---&gt;7".
    /// </summary>
    private CaravanRewardData _Get(int key) {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CaravanReward --->" + key);
        return _dataMap[key];
    }
}

}
namespace cfg.Game
{
/// <summary>
/// One caravan reward row: two int columns followed by a list of atn entries.
/// </summary>
public sealed class CaravanRewardData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The stream order is Id, Key, then a size-prefixed atn list, and reordering these reads
    /// misaligns every later field and row. The list count is the smaller of the prefix and
    /// _buf.Size, and that count sets both the initial capacity and the number of elements read: a
    /// prefix of 3 with a Size of 50 reads 3 entries.
    /// </summary>
    public CaravanRewardData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Key = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    /// <summary>
    /// Static factory used by the CaravanReward table; it only calls the constructor.
    /// </summary>
    public static CaravanRewardData DeserializeCaravanRewardData(ByteBuf _buf)
    {
        return new cfg.Game.CaravanRewardData(_buf);
    }

    public int Id { get; private set; }
    public int Key { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
   

    /// <summary>
    /// Fixed type id returned by GetTypeId; it is not derived from any field.
    /// </summary>
    public const int __ID__ = 158202387;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Resolves each atn entry with the same tables map; the null-conditional call skips null
    /// entries.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Passes the translator to each non-null atn entry; the row has no text of its own to
    /// translate.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Builds text such as "{ Id:1,Key:2,Reward:...,}", with a comma after every field including
    /// the last; the list is formatted by StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Key:" + Key + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
namespace cfg.Game {
/// <summary>
/// Table of CaravanThingData rows keyed by the string Itemid column; loading and lookups otherwise
/// work the same way as in the int-keyed tables.
/// </summary>
public class CaravanThing {
    private readonly System.Collections.Generic.Dictionary<string, CaravanThingData> _dataMap;
    private readonly System.Collections.Generic.List<CaravanThingData> _dataList;
    
    /// <summary>
    /// A repeated Itemid makes Dictionary.Add throw. String keys use the dictionary's default
    /// ordinal comparison, so ids that differ only in letter case count as distinct rows.
    /// </summary>
    public CaravanThing(ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<string, CaravanThingData>(); _dataList = new System.Collections.Generic.List<CaravanThingData>();
        for(var n = _buf.ReadSize() ; n > 0 ; --n) { 
            CaravanThingData _v;  _v = cfg.Game.CaravanThingData.DeserializeCaravanThingData(_buf);  _dataList.Add(_v); _dataMap.Add(_v.Itemid, _v); 
        }
    }

    public System.Collections.Generic.Dictionary<string, CaravanThingData> DataMap => _dataMap;
    public System.Collections.Generic.List<CaravanThingData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent Itemid; a null key makes TryGetValue throw ArgumentNullException
    /// instead of returning null.
    /// </summary>
    public CaravanThingData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CaravanThingData Get(string key) => _Get(key);
    public CaravanThingData this[string key] => _Get(key);

    /// <summary>
    /// Rows in this table have an empty Resolve, so this loop only visits them.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Rows in this table have an empty TranslateText, so calling this leaves every row unchanged.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    /// <summary>
    /// Throws KeyNotFoundException that names the table and the Itemid; a null key throws
    /// ArgumentNullException from ContainsKey first.
    /// </summary>
    private CaravanThingData _Get(string key) {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CaravanThing --->" + key);
        return _dataMap[key];
    }
}

}
namespace cfg.Game
{
/// <summary>
/// Price and stock settings for one caravan good, identified by a string Itemid; every other column
/// is an int or an int list.
/// </summary>
public sealed class CaravanThingData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads thirteen columns in a fixed order: Itemid, Goodsprice, Changeperiod list, Changetime,
    /// four weight lists, the FluctuationRange list, then Pricemin, Pricemax, Goodsnum and Weight.
    /// Each list is a size prefix followed by that many ints, capped at _buf.Size, and it is always
    /// created, so a prefix of zero gives an empty list rather than null.
    /// </summary>
    public CaravanThingData(ByteBuf _buf) 
    {
        Itemid = _buf.ReadString();
        Goodsprice = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Changeperiod = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Changeperiod.Add(_e0);}}
        // Changetime sits between the Changeperiod and PriceChangeWeight lists in the stream, so
        // this read must stay between those two list reads.
        Changetime = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);PriceChangeWeight = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); PriceChangeWeight.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);PriceChangeWeightOne = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); PriceChangeWeightOne.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);PriceChangeWeightTwo = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); PriceChangeWeightTwo.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);PriceChangeWeightThree = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); PriceChangeWeightThree.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);FluctuationRange = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); FluctuationRange.Add(_e0);}}
        // The four trailing ints follow the last list and are stored exactly as read; no relation
        // between Pricemin, Pricemax and Goodsprice is enforced here.
        Pricemin = _buf.ReadInt();
        Pricemax = _buf.ReadInt();
        Goodsnum = _buf.ReadInt();
        Weight = _buf.ReadInt();
    }

    /// <summary>
    /// Static factory used by the CaravanThing table.
    /// </summary>
    public static CaravanThingData DeserializeCaravanThingData(ByteBuf _buf)
    {
        return new cfg.Game.CaravanThingData(_buf);
    }

    public string Itemid { get; private set; }
    public int Goodsprice { get; private set; }
    /// <summary>
    /// List properties are assigned once in the constructor; the private setter stops outside code
    /// from replacing them, but the lists themselves can still be modified.
    /// </summary>
    public System.Collections.Generic.List<int> Changeperiod { get; private set; }
    public int Changetime { get; private set; }
    public System.Collections.Generic.List<int> PriceChangeWeight { get; private set; }
    public System.Collections.Generic.List<int> PriceChangeWeightOne { get; private set; }
    public System.Collections.Generic.List<int> PriceChangeWeightTwo { get; private set; }
    public System.Collections.Generic.List<int> PriceChangeWeightThree { get; private set; }
    public System.Collections.Generic.List<int> FluctuationRange { get; private set; }
    public int Pricemin { get; private set; }
    public int Pricemax { get; private set; }
    public int Goodsnum { get; private set; }
    public int Weight { get; private set; }
   

    public const int __ID__ = 638455774;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty, because the row has no atn entries or other nested values to resolve.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Empty, because no column carries a localization key.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Formats every column in declaration order, prints the list columns through
    /// CollectionToString, and places a trailing comma before the closing brace.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Itemid:" + Itemid + ","
        + "Goodsprice:" + Goodsprice + ","
        + "Changeperiod:" + Bright.Common.StringUtil.CollectionToString(Changeperiod) + ","
        + "Changetime:" + Changetime + ","
        + "PriceChangeWeight:" + Bright.Common.StringUtil.CollectionToString(PriceChangeWeight) + ","
        + "PriceChangeWeightOne:" + Bright.Common.StringUtil.CollectionToString(PriceChangeWeightOne) + ","
        + "PriceChangeWeightTwo:" + Bright.Common.StringUtil.CollectionToString(PriceChangeWeightTwo) + ","
        + "PriceChangeWeightThree:" + Bright.Common.StringUtil.CollectionToString(PriceChangeWeightThree) + ","
        + "FluctuationRange:" + Bright.Common.StringUtil.CollectionToString(FluctuationRange) + ","
        + "Pricemin:" + Pricemin + ","
        + "Pricemax:" + Pricemax + ","
        + "Goodsnum:" + Goodsnum + ","
        + "Weight:" + Weight + ","
        + "}";
    }
}

}
namespace cfg.Game {
/// <summary>
/// Table of CardPoolData rows keyed by the int Key column; the row's string Id is not indexed.
/// </summary>
public class CardPool {
    private readonly System.Collections.Generic.Dictionary<int, CardPoolData> _dataMap;
    private readonly System.Collections.Generic.List<CardPoolData> _dataList;
    
    /// <summary>
    /// Loads rows the same way as the other tables; a repeated Key throws from Dictionary.Add.
    /// </summary>
    public CardPool(ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, CardPoolData>(); _dataList = new System.Collections.Generic.List<CardPoolData>();
        for(var n = _buf.ReadSize() ; n > 0 ; --n) { 
            CardPoolData _v;  _v = cfg.Game.CardPoolData.DeserializeCardPoolData(_buf);  _dataList.Add(_v); _dataMap.Add(_v.Key, _v); 
        }
    }

    public System.Collections.Generic.Dictionary<int, CardPoolData> DataMap => _dataMap;
    public System.Collections.Generic.List<CardPoolData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Key, while Get and the indexer throw instead.
    /// </summary>
    public CardPoolData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CardPoolData Get(int key) => _Get(key);
    public CardPoolData this[int key] => _Get(key);

    /// <summary>
    /// Rows in this table have empty Resolve and TranslateText methods, so both walks only visit
    /// the rows.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    /// <summary>
    /// For a missing Key of 5, the exception message is "CardPool ---&gt;5".
    /// </summary>
    private CardPoolData _Get(int key) {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CardPool --->" + key);
        return _dataMap[key];
    }
}

}
namespace cfg.Game
{
/// <summary>
/// One card pool entry: an int Key, a pool type string, a string Id and an int Weight.
/// </summary>
public sealed class CardPoolData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The stream order is Key, CardPoolType, Id, Weight, and these reads must follow that order.
    /// </summary>
    public CardPoolData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        CardPoolType = _buf.ReadString();
        Id = _buf.ReadString();
        Weight = _buf.ReadInt();
    }

    public static CardPoolData DeserializeCardPoolData(ByteBuf _buf)
    {
        return new cfg.Game.CardPoolData(_buf);
    }

    public int Key { get; private set; }
    public string CardPoolType { get; private set; }
    public string Id { get; private set; }
    public int Weight { get; private set; }
   

    public const int __ID__ = 1562200466;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Example output: "{ Key:1,CardPoolType:a,Id:b,Weight:10,}"; a null string prints as nothing
    /// because string concatenation treats null as empty.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "CardPoolType:" + CardPoolType + ","
        + "Id:" + Id + ","
        + "Weight:" + Weight + ","
        + "}";
    }
}

}
namespace cfg.Game {
/// <summary>
/// Table of CatchbugLllustratedData rows keyed by Id; its rows replace their name and description
/// text during TranslateText.
/// </summary>
public class CatchbugLllustrated {
    private readonly System.Collections.Generic.Dictionary<int, CatchbugLllustratedData> _dataMap;
    private readonly System.Collections.Generic.List<CatchbugLllustratedData> _dataList;
    
    /// <summary>
    /// Loads rows keyed by Id; a repeated Id makes Dictionary.Add throw.
    /// </summary>
    public CatchbugLllustrated(ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, CatchbugLllustratedData>(); _dataList = new System.Collections.Generic.List<CatchbugLllustratedData>();
        for(var n = _buf.ReadSize() ; n > 0 ; --n) { 
            CatchbugLllustratedData _v;  _v = cfg.Game.CatchbugLllustratedData.DeserializeCatchbugLllustratedData(_buf);  _dataList.Add(_v); _dataMap.Add(_v.Id, _v); 
        }
    }

    public System.Collections.Generic.Dictionary<int, CatchbugLllustratedData> DataMap => _dataMap;
    public System.Collections.Generic.List<CatchbugLllustratedData> DataList => _dataList;

    public CatchbugLllustratedData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CatchbugLllustratedData Get(int key) => _Get(key);
    public CatchbugLllustratedData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Each row overwrites Cardname and Carddescribe with the translator's output. The list and the
    /// map hold the same objects, so lookups through either one see the new text.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    /// <summary>
    /// For a missing Id of 9, the exception message is "CatchbugLllustrated ---&gt;9".
    /// </summary>
    private CatchbugLllustratedData _Get(int key) {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CatchbugLllustrated --->" + key);
        return _dataMap[key];
    }
}

}
namespace cfg.Game
{
/// <summary>
/// One entry holding a rarity, a picture name, a weight and two translatable texts, each stored
/// beside its localization key.
/// </summary>
public sealed class CatchbugLllustratedData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// In the stream, each text column comes right after its key: Cardname_l10n_key then Cardname,
    /// and Carddescribe_l10n_key then Carddescribe.
    /// </summary>
    public CatchbugLllustratedData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Rarity = _buf.ReadInt();
        Cardname_l10n_key = _buf.ReadString();
        Cardname = _buf.ReadString();
        Carddescribe_l10n_key = _buf.ReadString();
        Carddescribe = _buf.ReadString();
        Pic = _buf.ReadString();
        Weights = _buf.ReadInt();
    }

    public static CatchbugLllustratedData DeserializeCatchbugLllustratedData(ByteBuf _buf)
    {
        return new cfg.Game.CatchbugLllustratedData(_buf);
    }

    public int Id { get; private set; }
    public int Rarity { get; private set; }
    public string Cardname { get; private set; }
    /// <summary>
    /// Get-only, so the key is fixed after construction and stays available for every later
    /// TranslateText call.
    /// </summary>
    public string Cardname_l10n_key { get; }
    public string Carddescribe { get; private set; }
    public string Carddescribe_l10n_key { get; }
    public string Pic { get; private set; }
    public int Weights { get; private set; }
   

    public const int __ID__ = -1899586481;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Calls translator(key, currentText) for each text and stores the result; for example, with
    /// key k and text t, a translator that returns u makes Cardname u. The keys are never changed,
    /// so a second call looks up the same keys but passes the already translated text as the second
    /// argument.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Cardname = translator(Cardname_l10n_key, Cardname);
        Carddescribe = translator(Carddescribe_l10n_key, Carddescribe);
    }

    /// <summary>
    /// Prints the current, possibly translated, texts and leaves out both localization keys.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Rarity:" + Rarity + ","
        + "Cardname:" + Cardname + ","
        + "Carddescribe:" + Carddescribe + ","
        + "Pic:" + Pic + ","
        + "Weights:" + Weights + ","
        + "}";
    }
}

}
namespace cfg.Game {
/// <summary>
/// Table of CatchbugRewardData rows keyed by the Key column.
/// </summary>
public class CatchbugReward {
    private readonly System.Collections.Generic.Dictionary<int, CatchbugRewardData> _dataMap;
    private readonly System.Collections.Generic.List<CatchbugRewardData> _dataList;
    
    /// <summary>
    /// Same load loop as the other tables; a repeated Key throws from Dictionary.Add.
    /// </summary>
    public CatchbugReward(ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, CatchbugRewardData>(); _dataList = new System.Collections.Generic.List<CatchbugRewardData>();
        for(var n = _buf.ReadSize() ; n > 0 ; --n) { 
            CatchbugRewardData _v;  _v = cfg.Game.CatchbugRewardData.DeserializeCatchbugRewardData(_buf);  _dataList.Add(_v); _dataMap.Add(_v.Key, _v); 
        }
    }

    public System.Collections.Generic.Dictionary<int, CatchbugRewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<CatchbugRewardData> DataList => _dataList;

    public CatchbugRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CatchbugRewardData Get(int key) => _Get(key);
    public CatchbugRewardData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Each row forwards the translator to its atn entries.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private CatchbugRewardData _Get(int key) {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CatchbugReward --->" + key);
        return _dataMap[key];
    }
}

}
namespace cfg.Game
{
/// <summary>
/// Reward row with Key, Type and Condition ints followed by an atn list.
/// </summary>
public sealed class CatchbugRewardData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The stream order is Key, Type, Condition, then a size-prefixed atn list whose count is
    /// capped at _buf.Size.
    /// </summary>
    public CatchbugRewardData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Type = _buf.ReadInt();
        Condition = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    public static CatchbugRewardData DeserializeCatchbugRewardData(ByteBuf _buf)
    {
        return new cfg.Game.CatchbugRewardData(_buf);
    }

    public int Key { get; private set; }
    public int Type { get; private set; }
    public int Condition { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
   

    public const int __ID__ = -1852697170;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Resolves each non-null atn entry with the shared tables map.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Forwards the translator to each non-null atn entry.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Example output: "{ Key:1,Type:2,Condition:3,Reward:...,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Type:" + Type + ","
        + "Condition:" + Condition + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
namespace cfg.Game {
/// <summary>
/// Table of CatchbugSetstageData rows keyed by Key; the Id column is not indexed, so several rows
/// may share the same Id without any error.
/// </summary>
public class CatchbugSetstage {
    private readonly System.Collections.Generic.Dictionary<int, CatchbugSetstageData> _dataMap;
    private readonly System.Collections.Generic.List<CatchbugSetstageData> _dataList;
    
    /// <summary>
    /// A repeated Key makes Dictionary.Add throw and aborts the load.
    /// </summary>
    public CatchbugSetstage(ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, CatchbugSetstageData>(); _dataList = new System.Collections.Generic.List<CatchbugSetstageData>();
        for(var n = _buf.ReadSize() ; n > 0 ; --n) { 
            CatchbugSetstageData _v;  _v = cfg.Game.CatchbugSetstageData.DeserializeCatchbugSetstageData(_buf);  _dataList.Add(_v); _dataMap.Add(_v.Key, _v); 
        }
    }

    public System.Collections.Generic.Dictionary<int, CatchbugSetstageData> DataMap => _dataMap;
    public System.Collections.Generic.List<CatchbugSetstageData> DataList => _dataList;

    public CatchbugSetstageData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CatchbugSetstageData Get(int key) => _Get(key);
    public CatchbugSetstageData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    /// <summary>
    /// For a missing Key of 2, the exception message is "CatchbugSetstage ---&gt;2".
    /// </summary>
    private CatchbugSetstageData _Get(int key) {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CatchbugSetstage --->" + key);
        return _dataMap[key];
    }
}

}
namespace cfg.Game
{
/// <summary>
/// Row of three ints, Key, Id and Card, read in that order.
/// </summary>
public sealed class CatchbugSetstageData :  Bright.Config.BeanBase 
{
    public CatchbugSetstageData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Id = _buf.ReadInt();
        Card = _buf.ReadInt();
    }

    public static CatchbugSetstageData DeserializeCatchbugSetstageData(ByteBuf _buf)
    {
        return new cfg.Game.CatchbugSetstageData(_buf);
    }

    public int Key { get; private set; }
    public int Id { get; private set; }
    public int Card { get; private set; }
   

    public const int __ID__ = 2046059163;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty, because the row has no nested entries.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Example output: "{ Key:1,Id:2,Card:3,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Id:" + Id + ","
        + "Card:" + Card + ","
        + "}";
    }
}

}
namespace cfg.Game {
/// <summary>
/// Table of CatchbugSkillData rows keyed by Id.
/// </summary>
public class CatchbugSkill {
    private readonly System.Collections.Generic.Dictionary<int, CatchbugSkillData> _dataMap;
    private readonly System.Collections.Generic.List<CatchbugSkillData> _dataList;
    
    /// <summary>
    /// A repeated Id makes Dictionary.Add throw and aborts the load.
    /// </summary>
    public CatchbugSkill(ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, CatchbugSkillData>(); _dataList = new System.Collections.Generic.List<CatchbugSkillData>();
        for(var n = _buf.ReadSize() ; n > 0 ; --n) { 
            CatchbugSkillData _v;  _v = cfg.Game.CatchbugSkillData.DeserializeCatchbugSkillData(_buf);  _dataList.Add(_v); _dataMap.Add(_v.Id, _v); 
        }
    }

    public System.Collections.Generic.Dictionary<int, CatchbugSkillData> DataMap => _dataMap;
    public System.Collections.Generic.List<CatchbugSkillData> DataList => _dataList;

    public CatchbugSkillData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CatchbugSkillData Get(int key) => _Get(key);
    public CatchbugSkillData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Each row replaces its name and description through the translator.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private CatchbugSkillData _Get(int key) {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CatchbugSkill --->" + key);
        return _dataMap[key];
    }
}

}
namespace cfg.Game
{
/// <summary>
/// Skill row holding a Round int and two translatable texts, each read right after its localization
/// key.
/// </summary>
public sealed class CatchbugSkillData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The stream order is Id, Skillname_l10n_key, Skillname, Round, Skilldescribe_l10n_key,
    /// Skilldescribe; Round sits between the two key and text pairs.
    /// </summary>
    public CatchbugSkillData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Skillname_l10n_key = _buf.ReadString();
        Skillname = _buf.ReadString();
        Round = _buf.ReadInt();
        Skilldescribe_l10n_key = _buf.ReadString();
        Skilldescribe = _buf.ReadString();
    }

    public static CatchbugSkillData DeserializeCatchbugSkillData(ByteBuf _buf)
    {
        return new cfg.Game.CatchbugSkillData(_buf);
    }

    public int Id { get; private set; }
    public string Skillname { get; private set; }
    public string Skillname_l10n_key { get; }
    public int Round { get; private set; }
    public string Skilldescribe { get; private set; }
    public string Skilldescribe_l10n_key { get; }
   

    public const int __ID__ = -340365114;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Uses the same key-then-text translation as the illustrated rows; the keys are never
    /// reassigned, so repeated calls look up the same keys.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Skillname = translator(Skillname_l10n_key, Skillname);
        Skilldescribe = translator(Skilldescribe_l10n_key, Skilldescribe);
    }

    /// <summary>
    /// Leaves both localization keys out of the output.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Skillname:" + Skillname + ","
        + "Round:" + Round + ","
        + "Skilldescribe:" + Skilldescribe + ","
        + "}";
    }
}

}
namespace cfg.Game {
/// <summary>
/// Table of CatchbugSsetData rows keyed by Id.
/// </summary>
public class CatchbugSset {
    private readonly System.Collections.Generic.Dictionary<int, CatchbugSsetData> _dataMap;
    private readonly System.Collections.Generic.List<CatchbugSsetData> _dataList;
    
    /// <summary>
    /// A repeated Id makes Dictionary.Add throw and aborts the load.
    /// </summary>
    public CatchbugSset(ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, CatchbugSsetData>(); _dataList = new System.Collections.Generic.List<CatchbugSsetData>();
        for(var n = _buf.ReadSize() ; n > 0 ; --n) { 
            CatchbugSsetData _v;  _v = cfg.Game.CatchbugSsetData.DeserializeCatchbugSsetData(_buf);  _dataList.Add(_v); _dataMap.Add(_v.Id, _v); 
        }
    }

    public System.Collections.Generic.Dictionary<int, CatchbugSsetData> DataMap => _dataMap;
    public System.Collections.Generic.List<CatchbugSsetData> DataList => _dataList;

    public CatchbugSsetData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CatchbugSsetData Get(int key) => _Get(key);
    public CatchbugSsetData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private CatchbugSsetData _Get(int key) {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CatchbugSset --->" + key);
        return _dataMap[key];
    }
}

}
namespace cfg.Game
{
/// <summary>
/// Row holding Round and Time ints and two int lists.
/// </summary>
public sealed class CatchbugSsetData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The stream order is Id, Round, Time, then the Deducttime and Rewardtime lists. Each list is
    /// a size prefix followed by ints, with the count capped at _buf.Size, and a prefix of zero
    /// gives an empty list rather than null.
    /// </summary>
    public CatchbugSsetData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Round = _buf.ReadInt();
        Time = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Deducttime = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Deducttime.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Rewardtime = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Rewardtime.Add(_e0);}}
    }

    public static CatchbugSsetData DeserializeCatchbugSsetData(ByteBuf _buf)
    {
        return new cfg.Game.CatchbugSsetData(_buf);
    }

    public int Id { get; private set; }
    public int Round { get; private set; }
    public int Time { get; private set; }
    public System.Collections.Generic.List<int> Deducttime { get; private set; }
    public System.Collections.Generic.List<int> Rewardtime { get; private set; }
   

    public const int __ID__ = 469033678;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Example output: "{ Id:1,Round:2,Time:30,Deducttime:...,Rewardtime:...,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Round:" + Round + ","
        + "Time:" + Time + ","
        + "Deducttime:" + Bright.Common.StringUtil.CollectionToString(Deducttime) + ","
        + "Rewardtime:" + Bright.Common.StringUtil.CollectionToString(Rewardtime) + ","
        + "}";
    }
}

}
namespace cfg.Game {
/// <summary>
/// Table of CatchbugStageData rows keyed by Id; loading and lookups work the same way as in the
/// other int-keyed tables.
/// </summary>
public class CatchbugStage {
    private readonly System.Collections.Generic.Dictionary<int, CatchbugStageData> _dataMap;
    private readonly System.Collections.Generic.List<CatchbugStageData> _dataList;
    
    /// <summary>
    /// Deserializes each row with CatchbugStageData.DeserializeCatchbugStageData; a repeated Id
    /// throws from Dictionary.Add.
    /// </summary>
    public CatchbugStage(ByteBuf _buf) {
        _dataMap = new System.Collections.Generic.Dictionary<int, CatchbugStageData>(); _dataList = new System.Collections.Generic.List<CatchbugStageData>();
        for(var n = _buf.ReadSize() ; n > 0 ; --n) { 
            CatchbugStageData _v;  _v = cfg.Game.CatchbugStageData.DeserializeCatchbugStageData(_buf);  _dataList.Add(_v); _dataMap.Add(_v.Id, _v); 
        }
    }

    public System.Collections.Generic.Dictionary<int, CatchbugStageData> DataMap => _dataMap;
    public System.Collections.Generic.List<CatchbugStageData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id, while Get and the indexer throw.
    /// </summary>
    public CatchbugStageData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CatchbugStageData Get(int key) => _Get(key);
    public CatchbugStageData this[int key] => _Get(key);

    /// <summary>
    /// Forwards the tables map to each row in list order.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables) {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Forwards the translator to each row in list order.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    /// <summary>
    /// For a missing Id of 4, the exception message is "CatchbugStage ---&gt;4".
    /// </summary>
    private CatchbugStageData _Get(int key) {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CatchbugStage --->" + key);
        return _dataMap[key];
    }
}

}
