/*
 * Loads several game configuration tables from a Bright ByteBuf. Each table class reads a row
 * count, then builds that many rows through the row type's static Deserialize method. It keeps the
 * rows in a list in read order, plus a dictionary keyed by one row field or by a tuple of two
 * fields. Each row constructor reads its fields in a fixed sequence, so the reads must match the
 * byte layout exactly. After loading, callers can run Resolve with a name-to-object table
 * dictionary, which rows pass on to their nested atn elements. TranslateText takes a translator
 * that maps a localization key and the current text to replacement text.
 */
using System;

using Bright.Serialization;

using System.Collections.Generic;



namespace cfg.Game
{
/// <summary>
/// 教学引导数据
/// </summary>
public sealed class TeachingData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -468541165;
    /// <summary>
    /// Overrides BeanBase.GetTypeId to return the class's fixed __ID__ constant, the same value for
    /// every TeachingData instance.
    /// </summary>
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Reads four ints, then Png1 and a key-then-text pair for Png1Text, then Png2 and a pair for
    /// Png2Text, then pairs for Suitname, Desc and Tips. After those come four count-prefixed
    /// lists. Each list count is capped with Math.Min against _buf.Size: a declared count of 10
    /// with Size 6 reads 6 elements, and a count of 0 gives an empty, non-null list. Moving or
    /// adding any read shifts every later field.
    /// </summary>
    public TeachingData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Battleready = _buf.ReadInt();
        Tab = _buf.ReadInt();
        Suittype = _buf.ReadInt();
        Png1 = _buf.ReadString();
        // The key string comes before its text in the stream; swapping the two reads would store
        // the text as the key and vice versa.
        Png1Text_l10n_key = _buf.ReadString();
        Png1Text = _buf.ReadString();
        Png2 = _buf.ReadString();
        Png2Text_l10n_key = _buf.ReadString();
        Png2Text = _buf.ReadString();
        Suitname_l10n_key = _buf.ReadString();
        Suitname = _buf.ReadString();
        Desc_l10n_key = _buf.ReadString();
        Desc = _buf.ReadString();
        Tips_l10n_key = _buf.ReadString();
        Tips = _buf.ReadString();
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Task = new List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); Task.Add(__e0); }}
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); UsFormatList = new List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); UsFormatList.Add(__e0); }}
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); FormatList = new List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); FormatList.Add(__e0); }}
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Award = new List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; ++__i0) { atn __e0; __e0 = atn.Deserializeatn(_buf); Award.Add(__e0); }}
    }

    /// <summary>
    /// Each call consumes exactly one row's fields from the buffer, so the table constructor can
    /// call it repeatedly to read consecutive rows.
    /// </summary>
    public static TeachingData DeserializeTeachingData(ByteBuf _buf)
    {
        return new Game.TeachingData(_buf);
    }

    public int Id { get; private set; }
    public int Battleready { get; private set; }
    public int Tab { get; private set; }
    public int Suittype { get; private set; }
    public string Png1 { get; private set; }
    public string Png1Text { get; private set; }
    /// <summary>
    /// Get-only and set only in the constructor, so this key stays the same across repeated
    /// TranslateText calls while Png1Text changes.
    /// </summary>
    public string Png1Text_l10n_key { get; }
    public string Png2 { get; private set; }
    public string Png2Text { get; private set; }
    public string Png2Text_l10n_key { get; }
    public string Suitname { get; private set; }
    public string Suitname_l10n_key { get; }
    public string Desc { get; private set; }
    public string Desc_l10n_key { get; }
    public string Tips { get; private set; }
    public string Tips_l10n_key { get; }
    /// <summary>
    /// 引导任务
    /// </summary>
    public System.Collections.Generic.List<int> Task { get; private set; }
    /// <summary>
    /// 引导组召唤使魔
    /// </summary>
    public System.Collections.Generic.List<int> UsFormatList { get; private set; }
    public System.Collections.Generic.List<int> FormatList { get; private set; }
    /// <summary>
    /// 这个奖励是要显示在任务界面的
    /// </summary>
    public System.Collections.Generic.List<atn> Award { get; private set; }
   
    /// <summary>
    /// Passes the shared table dictionary to each Award element; the ?. operator skips null
    /// elements. The int lists and strings take no part in resolving.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Award) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// For each of the five localized fields, calls translator(key, currentText) and stores the
    /// result over the text, then forwards the translator to each non-null Award element. Because
    /// the text is overwritten, a second call passes the already translated text as the second
    /// argument while the key is unchanged.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Png1Text = translator(Png1Text_l10n_key, Png1Text);
        Png2Text = translator(Png2Text_l10n_key, Png2Text);
        Suitname = translator(Suitname_l10n_key, Suitname);
        Desc = translator(Desc_l10n_key, Desc);
        Tips = translator(Tips_l10n_key, Tips);
        foreach(var _e in Award) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Renders lists with StringUtil.CollectionToString and leaves out every l10n key property.
    /// Every field, the last included, is followed by a comma, e.g. { Id:1,...,Award:...,}.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Battleready:" + Battleready + ","
        + "Tab:" + Tab + ","
        + "Suittype:" + Suittype + ","
        + "Png1:" + Png1 + ","
        + "Png1Text:" + Png1Text + ","
        + "Png2:" + Png2 + ","
        + "Png2Text:" + Png2Text + ","
        + "Suitname:" + Suitname + ","
        + "Desc:" + Desc + ","
        + "Tips:" + Tips + ","
        + "Task:" + Bright.Common.StringUtil.CollectionToString(Task) + ","
        + "UsFormatList:" + Bright.Common.StringUtil.CollectionToString(UsFormatList) + ","
        + "FormatList:" + Bright.Common.StringUtil.CollectionToString(FormatList) + ","
        + "Award:" + Bright.Common.StringUtil.CollectionToString(Award) + ","
        + "}";
    }
}

}

namespace cfg.Game
{

/// <summary>
/// Holds TipstxtMainData rows twice, in read order in _dataList and by Id in _dataMap; both
/// collections reference the same row objects.
/// </summary>
public class TipstxtMain
{
    private readonly Dictionary<int, TipstxtMainData> _dataMap;
    private readonly List<TipstxtMainData> _dataList;
    
    /// <summary>
    /// Reads a row count, then that many rows. A count of zero or less leaves both collections
    /// empty. Dictionary.Add throws ArgumentException on a repeated Id, so one duplicate aborts the
    /// whole load.
    /// </summary>
    public TipstxtMain(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, TipstxtMainData>();
        _dataList = new List<TipstxtMainData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = TipstxtMainData.DeserializeTipstxtMainData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Both properties return the live collections, not copies; a row added through DataList does
    /// not appear in DataMap.
    /// </summary>
    public Dictionary<int, TipstxtMainData> DataMap => _dataMap;
    public List<TipstxtMainData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id instead of throwing.
    /// </summary>
    public TipstxtMainData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    /// <summary>
    /// Get and the indexer both go through _Get, so both throw on a missing Id.
    /// </summary>
    public TipstxtMainData Get(int key) => _Get(key);
    public TipstxtMainData this[int key] => _Get(key);

    /// <summary>
    /// Visits each row in read order; TipstxtMainData.Resolve has an empty body, so this leaves
    /// every row as it was.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }
    
    /// <summary>
    /// Checks ContainsKey before indexing, so a miss throws KeyNotFoundException whose message
    /// names the table and the key, e.g. TipstxtMain ---&gt;7.
    /// </summary>
    private TipstxtMainData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"{nameof(TipstxtMain)} --->{key}");
        return _dataMap[key];
    }
}

}

namespace cfg.Game
{
/// <summary>
/// 主界面提示文本
/// </summary>
public sealed class TipstxtMainData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1396868959;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Reads Id, then key-then-text pairs for Topname, Name and Txt, then Map. Map has no key of
    /// its own and is never translated.
    /// </summary>
    public TipstxtMainData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Topname_l10n_key = _buf.ReadString();
        Topname = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        Map = _buf.ReadString();
    }

    public static TipstxtMainData DeserializeTipstxtMainData(ByteBuf _buf)
    {
        return new Game.TipstxtMainData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 名称路径
    /// </summary>
    public string Topname { get; private set; }
    public string Topname_l10n_key { get; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
    /// <summary>
    /// 所属地图
    /// </summary>
    public string Map { get; private set; }
   
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Replaces Topname, Name and Txt with translator(key, text); Id and Map keep the values that
    /// were read.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Topname = translator(Topname_l10n_key, Topname);
        Name = translator(Name_l10n_key, Name);
        Txt = translator(Txt_l10n_key, Txt);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Topname:" + Topname + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "Map:" + Map + ","
        + "}";
    }
}

}

namespace cfg.Game
{

/// <summary>
/// Same shape as TipstxtMain: rows are kept in read order and by Id, and Get, the indexer and
/// GetOrDefault behave the same way.
/// </summary>
public class TipstxtSence
{
    private readonly Dictionary<int, TipstxtSenceData> _dataMap;
    private readonly List<TipstxtSenceData> _dataList;
    
    public TipstxtSence(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, TipstxtSenceData>();
        _dataList = new List<TipstxtSenceData>();
        
        // A repeated Id makes Dictionary.Add throw ArgumentException and stops construction.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = TipstxtSenceData.DeserializeTipstxtSenceData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, TipstxtSenceData> DataMap => _dataMap;
    public List<TipstxtSenceData> DataList => _dataList;

    public TipstxtSenceData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TipstxtSenceData Get(int key) => _Get(key);
    public TipstxtSenceData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }
    
    private TipstxtSenceData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"{nameof(TipstxtSence)} --->{key}");
        return _dataMap[key];
    }
}

}

namespace cfg.Game
{
/// <summary>
/// 场景提示文本
/// </summary>
public sealed class TipstxtSenceData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 631971756;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Topname is read as a single string with no key before it, so only Name has a key-then-text
    /// pair. Reading a key for Topname would shift Name's key and text by one string.
    /// </summary>
    public TipstxtSenceData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Topname = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
    }

    public static TipstxtSenceData DeserializeTipstxtSenceData(ByteBuf _buf)
    {
        return new Game.TipstxtSenceData(_buf);
    }

    public int Id { get; private set; }
    public string Topname { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
   
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Only Name is translated; Topname keeps the raw text that was read.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Topname:" + Topname + ","
        + "Name:" + Name + ","
        + "}";
    }
}

}

namespace cfg.Game
{

/// <summary>
/// Same two-collection layout as the int-keyed tables, but keyed by each row's string Key.
/// </summary>
public class Title
{
    private readonly Dictionary<string, TitleData> _dataMap;
    private readonly List<TitleData> _dataList;
    
    public Title(ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, TitleData>();
        _dataList = new List<TitleData>();
        
        // Dictionary.Add throws ArgumentException when two rows share a Key.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = TitleData.DeserializeTitleData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<string, TitleData> DataMap => _dataMap;
    public List<TitleData> DataList => _dataList;

    /// <summary>
    /// A null key makes TryGetValue throw ArgumentNullException instead of returning null.
    /// </summary>
    public TitleData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TitleData Get(string key) => _Get(key);
    public TitleData this[string key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }
    
    /// <summary>
    /// A null key makes ContainsKey throw ArgumentNullException before the KeyNotFoundException
    /// check is reached.
    /// </summary>
    private TitleData _Get(string key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"{nameof(Title)} --->{key}");
        return _dataMap[key];
    }
}

}

namespace cfg.Game
{
/// <summary>
/// 称号
/// </summary>
public sealed class TitleData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -430547162;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Reads Key, the Name key and text, Color, Title, Titleicon, the capped Form list, and then
    /// the Txt key and text. Color is an int cast to EColor, and the cast accepts any int, even one
    /// with no named member, without throwing.
    /// </summary>
    public TitleData(ByteBuf _buf) 
    {
        Key = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Color = (cfg.TEnum.EColor)_buf.ReadInt();
        Title = _buf.ReadString();
        Titleicon = _buf.ReadString();
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Form = new List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); Form.Add(__e0); }}
        // Read after the Form list, so that list's count and every element must be consumed first.
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
    }

    public static TitleData DeserializeTitleData(ByteBuf _buf)
    {
        return new Game.TitleData(_buf);
    }

    public string Key { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public cfg.TEnum.EColor Color { get; private set; }
    public string Title { get; private set; }
    public string Titleicon { get; private set; }
    /// <summary>
    /// 印记组
    /// </summary>
    public System.Collections.Generic.List<int> Form { get; private set; }
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
   
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Translates only Name and Txt; Title, Titleicon and Key keep their values.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        Txt = translator(Txt_l10n_key, Txt);
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Name:" + Name + ","
        + "Color:" + Color + ","
        + "Title:" + Title + ","
        + "Titleicon:" + Titleicon + ","
        + "Form:" + Bright.Common.StringUtil.CollectionToString(Form) + ","
        + "Txt:" + Txt + ","
        + "}";
    }
}

}

namespace cfg.Game
{

/// <summary>
/// Rows are reached by list position or by the composite (Id, SubId) pair; there is no single-key
/// map and no throwing lookup.
/// </summary>
public class TopUIConfig
{
    private readonly List<TopUIConfigData> _dataList;
    
    /// <summary>
    /// Not readonly, but it is assigned only in the constructor.
    /// </summary>
    private System.Collections.Generic.Dictionary<(string, string), TopUIConfigData> _dataMapUnion;
    
    public TopUIConfig(ByteBuf _buf)
    {
        _dataList = new List<TopUIConfigData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = TopUIConfigData.DeserializeTopUIConfigData(_buf);
            _dataList.Add(_v);
        }
        
        // Built in a second pass over DataList after every row is read. ValueTuple equality
        // compares both strings by value, and Add throws ArgumentException if two rows share the
        // same (Id, SubId).
        _dataMapUnion = new System.Collections.Generic.Dictionary<(string, string), TopUIConfigData>();
        foreach(var _vd in DataList)
        {
            _dataMapUnion.Add((_vd.Id, _vd.SubId), _vd);
        }
    }

    public List<TopUIConfigData> DataList => _dataList;

    /// <summary>
    /// Returns null when the pair is absent. Both parts must match: a row stored as ("a","c") is
    /// not found by Get("a","b").
    /// </summary>
    public TopUIConfigData Get(string id, string subId)=> _dataMapUnion.TryGetValue((id, subId), out var v) ? v : null;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }
    

}

}

namespace cfg.Game
{
/// <summary>
/// 顶部UI资源显示 投送的数据
/// </summary>
public sealed class TopUIConfigData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -1462595687;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Reads Id and SubId, then the capped CurrencyField list, building each element with
    /// atn.Deserializeatn.
    /// </summary>
    public TopUIConfigData(ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        SubId = _buf.ReadString();
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); CurrencyField = new List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; ++__i0) { atn __e0; __e0 = atn.Deserializeatn(_buf); CurrencyField.Add(__e0); }}
    }

    public static TopUIConfigData DeserializeTopUIConfigData(ByteBuf _buf)
    {
        return new Game.TopUIConfigData(_buf);
    }

    public string Id { get; private set; }
    public string SubId { get; private set; }
    public System.Collections.Generic.List<atn> CurrencyField { get; private set; }
   
    /// <summary>
    /// Forwards to each non-null CurrencyField element; the row's own strings are not involved.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in CurrencyField) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Only the nested elements are translated; Id and SubId have no keys and stay as read.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in CurrencyField) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "SubId:" + SubId + ","
        + "CurrencyField:" + Bright.Common.StringUtil.CollectionToString(CurrencyField) + ","
        + "}";
    }
}

}

namespace cfg.Game
{

/// <summary>
/// Int-keyed table with the same load and lookup rules as TipstxtMain: Get and the indexer throw on
/// a miss, and GetOrDefault returns null.
/// </summary>
public class TrackType
{
    private readonly Dictionary<int, TrackTypeData> _dataMap;
    private readonly List<TrackTypeData> _dataList;
    
    public TrackType(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, TrackTypeData>();
        _dataList = new List<TrackTypeData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = TrackTypeData.DeserializeTrackTypeData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Add throw ArgumentException during construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, TrackTypeData> DataMap => _dataMap;
    public List<TrackTypeData> DataList => _dataList;

    public TrackTypeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TrackTypeData Get(int key) => _Get(key);
    public TrackTypeData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }
    
    private TrackTypeData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"{nameof(TrackType)} --->{key}");
        return _dataMap[key];
    }
}

}

namespace cfg.Game
{
/// <summary>
/// 跟踪类型
/// </summary>
public sealed class TrackTypeData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -1868610701;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Reads Id, an int cast to ETrackType, and TrackName. TrackName has no key, so TranslateText
    /// cannot change it.
    /// </summary>
    public TrackTypeData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        TrackType = (cfg.TEnum.ETrackType)_buf.ReadInt();
        TrackName = _buf.ReadString();
    }

    public static TrackTypeData DeserializeTrackTypeData(ByteBuf _buf)
    {
        return new Game.TrackTypeData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.ETrackType TrackType { get; private set; }
    public string TrackName { get; private set; }
   
    /// <summary>
    /// Both Resolve and TranslateText have empty bodies, so rows of this type are unchanged by the
    /// table-wide passes.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "TrackType:" + TrackType + ","
        + "TrackName:" + TrackName + ","
        + "}";
    }
}

}

namespace cfg.Game
{

/// <summary>
/// Rows are found by the pair (Id, Lv), where Id is a string. The int Key each row reads first
/// plays no part in lookups.
/// </summary>
public class Trainlv
{
    private readonly List<TrainlvData> _dataList;
    
    private System.Collections.Generic.Dictionary<(string, int), TrainlvData> _dataMapUnion;
    
    public Trainlv(ByteBuf _buf)
    {
        _dataList = new List<TrainlvData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = TrainlvData.DeserializeTrainlvData(_buf);
            _dataList.Add(_v);
        }
        
        // Second pass over the loaded rows; two rows with the same Id and Lv make Add throw
        // ArgumentException.
        _dataMapUnion = new System.Collections.Generic.Dictionary<(string, int), TrainlvData>();
        foreach(var _vd in DataList)
        {
            _dataMapUnion.Add((_vd.Id, _vd.Lv), _vd);
        }
    }

    public List<TrainlvData> DataList => _dataList;

    /// <summary>
    /// Get("x", 3) returns the row read with Id "x" and Lv 3, or null when no such row exists.
    /// </summary>
    public TrainlvData Get(string id, int lv)=> _dataMapUnion.TryGetValue((id, lv), out var v) ? v : null;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }
    

}

}

namespace cfg.Game
{
/// <summary>
/// 坐骑等级表
/// </summary>
public sealed class TrainlvData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 696548448;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Reads Key, Id, Type as an int cast to EMountType, Lv, Exp and Etime, then the capped Reward
    /// list.
    /// </summary>
    public TrainlvData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Id = _buf.ReadString();
        Type = (cfg.TEnum.EMountType)_buf.ReadInt();
        Lv = _buf.ReadInt();
        Exp = _buf.ReadInt();
        Etime = _buf.ReadInt();
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Reward = new List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; ++__i0) { atn __e0; __e0 = atn.Deserializeatn(_buf); Reward.Add(__e0); }}
    }

    public static TrainlvData DeserializeTrainlvData(ByteBuf _buf)
    {
        return new Game.TrainlvData(_buf);
    }

    public int Key { get; private set; }
    public string Id { get; private set; }
    public cfg.TEnum.EMountType Type { get; private set; }
    public int Lv { get; private set; }
    public int Exp { get; private set; }
    public int Etime { get; private set; }
    public System.Collections.Generic.List<atn> Reward { get; private set; }
   
    /// <summary>
    /// Forwards to each non-null Reward element; the scalar fields are not resolved.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Lv:" + Lv + ","
        + "Exp:" + Exp + ","
        + "Etime:" + Etime + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}

namespace cfg.Game
{

/// <summary>
/// Int-keyed by Id with the same two-collection layout and lookup rules as the other single-key
/// tables.
/// </summary>
public class TreasureMap
{
    private readonly Dictionary<int, TreasureMapData> _dataMap;
    private readonly List<TreasureMapData> _dataList;
    
    public TreasureMap(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, TreasureMapData>();
        _dataList = new List<TreasureMapData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = TreasureMapData.DeserializeTreasureMapData(_buf);
            _dataList.Add(_v);
            // Add throws ArgumentException if two rows share an Id.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, TreasureMapData> DataMap => _dataMap;
    public List<TreasureMapData> DataList => _dataList;

    public TreasureMapData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TreasureMapData Get(int key) => _Get(key);
    public TreasureMapData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }
    
    private TreasureMapData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"{nameof(TreasureMap)} --->{key}");
        return _dataMap[key];
    }
}

}

namespace cfg.Game
{
/// <summary>
/// 藏宝图
/// </summary>
public sealed class TreasureMapData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1832570747;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Reads Id, Pic, Chapter, an int cast to EMapType, the capped Unlock list, then key-then-text
    /// pairs for Name, Explain and Describe.
    /// </summary>
    public TreasureMapData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Pic = _buf.ReadString();
        Chapter = _buf.ReadInt();
        Type = (cfg.TEnum.EMapType)_buf.ReadInt();
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Unlock = new List<atn>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; ++__i0) { atn __e0; __e0 = atn.Deserializeatn(_buf); Unlock.Add(__e0); }}
        // Read only after the Unlock list, so that list's count and elements must be fully
        // consumed before Name's key.
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Explain_l10n_key = _buf.ReadString();
        Explain = _buf.ReadString();
        Describe_l10n_key = _buf.ReadString();
        Describe = _buf.ReadString();
    }

    public static TreasureMapData DeserializeTreasureMapData(ByteBuf _buf)
    {
        return new Game.TreasureMapData(_buf);
    }

    public int Id { get; private set; }
    public string Pic { get; private set; }
    public int Chapter { get; private set; }
    public cfg.TEnum.EMapType Type { get; private set; }
    public System.Collections.Generic.List<atn> Unlock { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public string Explain { get; private set; }
    public string Explain_l10n_key { get; }
    public string Describe { get; private set; }
    public string Describe_l10n_key { get; }
   
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Unlock) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Translates the Unlock elements first, then Name, Explain and Describe in that order; Pic,
    /// Chapter and Type stay as read.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Unlock) { _e?.TranslateText(translator); }
        Name = translator(Name_l10n_key, Name);
        Explain = translator(Explain_l10n_key, Explain);
        Describe = translator(Describe_l10n_key, Describe);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Pic:" + Pic + ","
        + "Chapter:" + Chapter + ","
        + "Type:" + Type + ","
        + "Unlock:" + Bright.Common.StringUtil.CollectionToString(Unlock) + ","
        + "Name:" + Name + ","
        + "Explain:" + Explain + ","
        + "Describe:" + Describe + ","
        + "}";
    }
}

}

namespace cfg.Game
{

/// <summary>
/// Rows are indexed by each row's Key property rather than Id; Get, the indexer and GetOrDefault
/// otherwise match the other int-keyed tables.
/// </summary>
public class TrendChose
{
    private readonly Dictionary<int, TrendChoseData> _dataMap;
    private readonly List<TrendChoseData> _dataList;
    
    public TrendChose(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, TrendChoseData>();
        _dataList = new List<TrendChoseData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = TrendChoseData.DeserializeTrendChoseData(_buf);
            _dataList.Add(_v);
            // Add throws ArgumentException when two rows share a Key, so the load stops at the
            // first duplicate.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, TrendChoseData> DataMap => _dataMap;
    public List<TrendChoseData> DataList => _dataList;

    public TrendChoseData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TrendChoseData Get(int key) => _Get(key);
    public TrendChoseData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }
    
    /// <summary>
    /// Throws KeyNotFoundException with a message such as TrendChose ---&gt;12 when the key is
    /// absent.
    /// </summary>
    private TrendChoseData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"{nameof(TrendChose)} --->{key}");
        return _dataMap[key];
    }
}

}
