/*
 * Loads read-only configuration tables from a binary ByteBuf and serves lookups into them. Each
 * table class reads a row count, then builds that many rows through its row type's static
 * Deserialize method. Each row reads its fields in a fixed order that must match the byte layout.
 * Rows are kept in a list in stream order. Every table also keeps a dictionary on one row field,
 * except PlayerInfor_overview, which keys on the pair (Id, Sex). After loading, Resolve passes a
 * name-to-object table map down to nested atn entries, and TranslateText replaces each localized
 * string with the translator's result for its key.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
/// <summary>
/// One pay-package row. It is read straight from the buffer and carries two atn lists, which it
/// forwards to Resolve and TranslateText.
/// </summary>
public sealed class PayPackageData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads fields strictly in stream order, so reordering any line shifts every later field. Each
    /// localized text is preceded by its l10n key. The two list reads take a size and cap it with
    /// Math.Min at _buf.Size, so a count larger than Size only builds Size elements. A count of 0
    /// gives an empty list, never null.
    /// </summary>
    public PayPackageData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Type = _buf.ReadInt();
        RepeatNum = _buf.ReadInt();
        Refreshtime = _buf.ReadInt();
        Pagename_l10n_key = _buf.ReadString();
        Pagename = _buf.ReadString();
        Packagetype = _buf.ReadString();
        BuyNum = _buf.ReadInt();
        Packagename_l10n_key = _buf.ReadString();
        Packagename = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Costitem = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Costitem.Add(_e0);}}
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Item = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Item.Add(_e0);}}
    }

    /// <summary>
    /// Static factory that only forwards to the constructor. It gives callers a uniform Deserialize
    /// entry point like the other row types.
    /// </summary>
    public static PayPackageData DeserializePayPackageData(ByteBuf _buf)
    {
        return new cfg.Game.PayPackageData(_buf);
    }

    /// <summary>
    /// 礼包id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 类型
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 可重复购买次数
    /// </summary>
    public int RepeatNum { get; private set; }
    /// <summary>
    /// 刷新时间
    /// </summary>
    public int Refreshtime { get; private set; }
    /// <summary>
    /// 页签名
    /// </summary>
    public string Pagename { get; private set; }
    /// <summary>
    /// Getter-only property, so it is set only in the constructor. TranslateText keeps reading this
    /// original key even after Pagename has been overwritten.
    /// </summary>
    public string Pagename_l10n_key { get; }
    /// <summary>
    /// 礼包类型
    /// </summary>
    public string Packagetype { get; private set; }
    /// <summary>
    /// 每轮次限购数量
    /// </summary>
    public int BuyNum { get; private set; }
    /// <summary>
    /// 礼包名
    /// </summary>
    public string Packagename { get; private set; }
    public string Packagename_l10n_key { get; }
    /// <summary>
    /// 消耗道具
    /// </summary>
    public System.Collections.Generic.List<atn> Costitem { get; private set; }
    /// <summary>
    /// 贩售道具
    /// </summary>
    public System.Collections.Generic.List<atn> Item { get; private set; }
   
    /// <summary>
    /// Fixed per-type number returned by GetTypeId. It is a plain constant and is not derived from
    /// any field.
    /// </summary>
    public const int __ID__ = 860897476;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Forwards the table map to every atn entry in Costitem and then Item. Null entries are
    /// skipped by ?., and the lists themselves are always assigned by the constructor.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach (var _e in Costitem)
        {
            _e?.Resolve(_tables);
        }
        foreach (var _e in Item)
        {
            _e?.Resolve(_tables);
        }
    }

    /// <summary>
    /// The translator is called as (key, current text) and its return value replaces the text. For
    /// Pagename, that is translator(Pagename_l10n_key, Pagename). A second call passes the already
    /// translated text as the current value, not the value read from the buffer. Nested atn entries
    /// are then translated in list order.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Pagename = translator(Pagename_l10n_key, Pagename);
        Packagename = translator(Packagename_l10n_key, Packagename);
        foreach (var _e in Costitem)
        {
            _e?.TranslateText(translator);
        }
        foreach (var _e in Item)
        {
            _e?.TranslateText(translator);
        }
    }

    /// <summary>
    /// The l10n key properties are left out. Every field, including the last, is followed by a
    /// comma, giving output such as "{ Id:1,...,Item:...,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "RepeatNum:" + RepeatNum + ","
        + "Refreshtime:" + Refreshtime + ","
        + "Pagename:" + Pagename + ","
        + "Packagetype:" + Packagetype + ","
        + "BuyNum:" + BuyNum + ","
        + "Packagename:" + Packagename + ","
        + "Costitem:" + Bright.Common.StringUtil.CollectionToString(Costitem) + ","
        + "Item:" + Bright.Common.StringUtil.CollectionToString(Item) + ","
        + "}";
    }
}

}

namespace cfg.Game
{
/// <summary>
/// Table of PhotoActionData rows, looked up by their int Id.
/// </summary>
public class PhotoAction
{
    /// <summary>
    /// Holds the same row objects as _dataList, so both views always show the same instances.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.PhotoActionData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PhotoActionData> _dataList;
    
    /// <summary>
    /// ReadSize gives the row count, and a count of 0 or less leaves both collections empty.
    /// Dictionary.Add throws ArgumentException on a repeated Id, which aborts the whole table load
    /// with that row already in the list.
    /// </summary>
    public PhotoAction(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.PhotoActionData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PhotoActionData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PhotoActionData _v;
            _v = cfg.Game.PhotoActionData.DeserializePhotoActionData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Both properties hand out the internal collections themselves. Changes made through them are
    /// seen by every later lookup.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, cfg.Game.PhotoActionData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PhotoActionData> DataList => _dataList;

    /// <summary>
    /// GetOrDefault returns null for an unknown key. Get and the indexer go through _Get and throw
    /// instead.
    /// </summary>
    public cfg.Game.PhotoActionData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PhotoActionData Get(int key) => _Get(key);
    public cfg.Game.PhotoActionData this[int key] => _Get(key);

    /// <summary>
    /// Visits rows in stream order. The rows of this table have an empty Resolve, so this has no
    /// effect on them.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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
    /// Throws KeyNotFoundException whose message is the table name plus the key. For example, key
    /// 42 gives "PhotoAction ---&gt;42".
    /// </summary>
    private cfg.Game.PhotoActionData _Get(int key)
    {
        if (!_dataMap.TryGetValue(key, out var v)) throw new System.Collections.Generic.KeyNotFoundException("PhotoAction --->" + key);
        return v;
    }
}

}

namespace cfg.Game
{
/// <summary>
/// One photo-action row: an id, a localized name, and two plain strings.
/// </summary>
public sealed class PhotoActionData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Read order is Id, name key, name text, Empty, Img. The key comes before its text, as
    /// TranslateText expects.
    /// </summary>
    public PhotoActionData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Actionname_l10n_key = _buf.ReadString();
        Actionname = _buf.ReadString();
        Empty = _buf.ReadString();
        Img = _buf.ReadString();
    }

    public static PhotoActionData DeserializePhotoActionData(ByteBuf _buf)
    {
        return new cfg.Game.PhotoActionData(_buf);
    }

    /// <summary>
    /// id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 动势名
    /// </summary>
    public string Actionname { get; private set; }
    /// <summary>
    /// Lookup key for Actionname. It is fixed at construction and unaffected by translation.
    /// </summary>
    public string Actionname_l10n_key { get; }
    /// <summary>
    /// 动态
    /// </summary>
    public string Empty { get; private set; }
    /// <summary>
    /// 图片
    /// </summary>
    public string Img { get; private set; }
   
    /// <summary>
    /// Type number for this row class, returned by GetTypeId.
    /// </summary>
    public const int __ID__ = 1796754646;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Left empty because the row holds no atn entries or other nested rows.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Only Actionname is localized. Empty and Img keep the values read from the buffer.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Actionname = translator(Actionname_l10n_key, Actionname);
    }

    /// <summary>
    /// Prints the translated Actionname, not its key.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Actionname:" + Actionname + ","
        + "Empty:" + Empty + ","
        + "Img:" + Img + ","
        + "}";
    }
}

}

namespace cfg.Game
{
/// <summary>
/// Table of PhotoFilterData rows keyed by int Id. It loads and looks up rows the same way
/// PhotoAction does.
/// </summary>
public class PhotoFilter
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.PhotoFilterData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PhotoFilterData> _dataList;
    
    /// <summary>
    /// Rows are added in stream order. A repeated Id makes Dictionary.Add throw and stops the load.
    /// </summary>
    public PhotoFilter(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.PhotoFilterData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PhotoFilterData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PhotoFilterData _v;
            _v = cfg.Game.PhotoFilterData.DeserializePhotoFilterData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.PhotoFilterData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PhotoFilterData> DataList => _dataList;

    /// <summary>
    /// GetOrDefault returns null when the key is absent, while Get and the indexer throw
    /// KeyNotFoundException.
    /// </summary>
    public cfg.Game.PhotoFilterData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PhotoFilterData Get(int key) => _Get(key);
    public cfg.Game.PhotoFilterData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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
    /// The exception text starts with "PhotoFilter ---&gt;" followed by the missing key.
    /// </summary>
    private cfg.Game.PhotoFilterData _Get(int key)
    {
        if (!_dataMap.TryGetValue(key, out var v)) throw new System.Collections.Generic.KeyNotFoundException("PhotoFilter --->" + key);
        return v;
    }
}

}

namespace cfg.Game
{
/// <summary>
/// One photo-filter row: an id, a localized filter name, a Filter string and an Img string.
/// </summary>
public sealed class PhotoFilterData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields are read as Id, name key, name text, Filter, Img. This order must match the
    /// serialized layout.
    /// </summary>
    public PhotoFilterData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Filtername_l10n_key = _buf.ReadString();
        Filtername = _buf.ReadString();
        Filter = _buf.ReadString();
        Img = _buf.ReadString();
    }

    public static PhotoFilterData DeserializePhotoFilterData(ByteBuf _buf)
    {
        return new cfg.Game.PhotoFilterData(_buf);
    }

    /// <summary>
    /// id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 滤镜
    /// </summary>
    public string Filtername { get; private set; }
    /// <summary>
    /// Original localization key for Filtername. It stays unchanged after TranslateText runs.
    /// </summary>
    public string Filtername_l10n_key { get; }
    /// <summary>
    /// filter
    /// </summary>
    public string Filter { get; private set; }
    /// <summary>
    /// 图片
    /// </summary>
    public string Img { get; private set; }
   
    public const int __ID__ = -1608177384;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Replaces only Filtername. Filter and Img are passed through untouched.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Filtername = translator(Filtername_l10n_key, Filtername);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Filtername:" + Filtername + ","
        + "Filter:" + Filter + ","
        + "Img:" + Img + ","
        + "}";
    }
}

}

namespace cfg.Game
{
/// <summary>
/// Table of PlayerInforData rows keyed by int Id. Get throws and GetOrDefault returns null on a
/// missing key.
/// </summary>
public class PlayerInfor
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.PlayerInforData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PlayerInforData> _dataList;
    
    /// <summary>
    /// Builds list and map together in one pass. A duplicate Id throws ArgumentException from
    /// Dictionary.Add.
    /// </summary>
    public PlayerInfor(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.PlayerInforData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PlayerInforData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PlayerInforData _v;
            _v = cfg.Game.PlayerInforData.DeserializePlayerInforData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.PlayerInforData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PlayerInforData> DataList => _dataList;

    public cfg.Game.PlayerInforData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PlayerInforData Get(int key) => _Get(key);
    public cfg.Game.PlayerInforData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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

    private cfg.Game.PlayerInforData _Get(int key)
    {
        if (!_dataMap.TryGetValue(key, out var v)) throw new System.Collections.Generic.KeyNotFoundException("PlayerInfor --->" + key);
        return v;
    }
}

}

namespace cfg.Game
{
/// <summary>
/// Row with two ints, two strings and one bool. It has no localized text and no nested entries.
/// </summary>
public sealed class PlayerInforData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads Id, Type, Url, Backname, then a bool for IsOpen. There is no l10n key pair, so nothing
    /// here is translated.
    /// </summary>
    public PlayerInforData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Type = _buf.ReadInt();
        Url = _buf.ReadString();
        Backname = _buf.ReadString();
        IsOpen = _buf.ReadBool();
    }

    public static PlayerInforData DeserializePlayerInforData(ByteBuf _buf)
    {
        return new cfg.Game.PlayerInforData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 1-男装 2-女装
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 女装，挑战对手的默认立绘（跨包）
    /// </summary>
    public string Url { get; private set; }
    /// <summary>
    /// 女装挑战对手的默认背景图
    /// </summary>
    public string Backname { get; private set; }
    /// <summary>
    /// 是否需要强制【占位】
    /// </summary>
    public bool IsOpen { get; private set; }
   
    public const int __ID__ = -498575503;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Left empty because no field of this row carries a localization key.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Url:" + Url + ","
        + "Backname:" + Backname + ","
        + "IsOpen:" + IsOpen + ","
        + "}";
    }
}

}

namespace cfg.Game
{
/// <summary>
/// Table of PlayerInfor_barrageData rows. Unlike the int-keyed tables, rows are looked up by their
/// string Id.
/// </summary>
public class PlayerInfor_barrage
{
    private readonly System.Collections.Generic.Dictionary<string, cfg.Game.PlayerInfor_barrageData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PlayerInfor_barrageData> _dataList;
    
    /// <summary>
    /// A repeated string Id, compared by ordinal string equality, makes Dictionary.Add throw during
    /// load.
    /// </summary>
    public PlayerInfor_barrage(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, cfg.Game.PlayerInfor_barrageData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PlayerInfor_barrageData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PlayerInfor_barrageData _v;
            _v = cfg.Game.PlayerInfor_barrageData.DeserializePlayerInfor_barrageData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, cfg.Game.PlayerInfor_barrageData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PlayerInfor_barrageData> DataList => _dataList;

    /// <summary>
    /// Passing a null key makes Dictionary.TryGetValue throw ArgumentNullException here and in
    /// _Get, rather than returning null.
    /// </summary>
    public cfg.Game.PlayerInfor_barrageData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PlayerInfor_barrageData Get(string key) => _Get(key);
    public cfg.Game.PlayerInfor_barrageData this[string key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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

    private cfg.Game.PlayerInfor_barrageData _Get(string key)
    {
        if (!_dataMap.TryGetValue(key, out var v)) throw new System.Collections.Generic.KeyNotFoundException("PlayerInfor_barrage --->" + key);
        return v;
    }
}

}

namespace cfg.Game
{
/// <summary>
/// One barrage row: string id, player, sex, head image, localized barrage text, and two int timing
/// values.
/// </summary>
public sealed class PlayerInfor_barrageData :  Bright.Config.BeanBase 
{
    public PlayerInfor_barrageData(ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        Player = _buf.ReadString();
        // The int is cast straight to ESex. A C# enum cast accepts any int, so values with no
        // named ESex member pass through unchanged.
        Sex = (cfg.TEnum.ESex)_buf.ReadInt();
        Head = _buf.ReadString();
        Barrage_l10n_key = _buf.ReadString();
        Barrage = _buf.ReadString();
        Time = _buf.ReadInt();
        Speed = _buf.ReadInt();
    }

    public static PlayerInfor_barrageData DeserializePlayerInfor_barrageData(ByteBuf _buf)
    {
        return new cfg.Game.PlayerInfor_barrageData(_buf);
    }

    /// <summary>
    /// id
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// 玩家
    /// </summary>
    public string Player { get; private set; }
    /// <summary>
    /// 性别
    /// </summary>
    public cfg.TEnum.ESex Sex { get; private set; }
    /// <summary>
    /// 头像
    /// </summary>
    public string Head { get; private set; }
    /// <summary>
    /// 弹幕
    /// </summary>
    public string Barrage { get; private set; }
    public string Barrage_l10n_key { get; }
    /// <summary>
    /// 持续时间
    /// </summary>
    public int Time { get; private set; }
    /// <summary>
    /// 移动速度
    /// </summary>
    public int Speed { get; private set; }
   
    public const int __ID__ = -320555886;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Only Barrage is localized. Player, Head and the numeric fields are not passed to the
    /// translator.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Barrage = translator(Barrage_l10n_key, Barrage);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Player:" + Player + ","
        + "Sex:" + Sex + ","
        + "Head:" + Head + ","
        + "Barrage:" + Barrage + ","
        + "Time:" + Time + ","
        + "Speed:" + Speed + ","
        + "}";
    }
}

}

namespace cfg.Game
{
/// <summary>
/// Table of PlayerInfor_overviewData rows indexed by the pair (Id, Sex). Two rows may share an Id
/// as long as their Sex differs.
/// </summary>
public class PlayerInfor_overview
{
    private readonly System.Collections.Generic.List<cfg.Game.PlayerInfor_overviewData> _dataList;
    /// <summary>
    /// Filled once in the constructor and read only by Get. It holds the same objects as _dataList.
    /// </summary>
    private System.Collections.Generic.Dictionary<(string,cfg.TEnum.ESex), cfg.Game.PlayerInfor_overviewData> _dataMapUnion;
    
    /// <summary>
    /// Reads all rows into the list first, then builds the pair-keyed map in a second pass. A
    /// repeated (Id, Sex) pair therefore throws only after the whole buffer section has been read.
    /// </summary>
    public PlayerInfor_overview(ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<cfg.Game.PlayerInfor_overviewData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PlayerInfor_overviewData _v;
            _v = cfg.Game.PlayerInfor_overviewData.DeserializePlayerInfor_overviewData(_buf);
            _dataList.Add(_v);
        }
        _dataMapUnion = new System.Collections.Generic.Dictionary<(string,cfg.TEnum.ESex), cfg.Game.PlayerInfor_overviewData>();
        foreach (var _v in _dataList)
        {
            _dataMapUnion.Add((_v.Id, _v.Sex), _v);
        }
    }

    /// <summary>
    /// Exposes rows in stream order. The pair-keyed map itself is not exposed.
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.PlayerInfor_overviewData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row matches both id and sex; unlike the other tables' Get, it does not
    /// throw. A null id still fits in the tuple key, so it just finds nothing unless a row has a
    /// null Id.
    /// </summary>
    public cfg.Game.PlayerInfor_overviewData Get(string id,cfg.TEnum.ESex sex) => _dataMapUnion.TryGetValue((id, sex), out var v) ? v : null;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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
/// One overview row with enum-typed Sex and Type, an int list, several resource strings and two
/// localized texts.
/// </summary>
public sealed class PlayerInfor_overviewData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The Tujing list size is capped by Math.Min at _buf.Size before that many ints are read. Name
    /// and Txt are each preceded by their l10n key.
    /// </summary>
    public PlayerInfor_overviewData(ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        Translate = _buf.ReadInt();
        // Both enum fields are plain int casts, so any stored int is kept even if it has no named
        // member.
        Sex = (cfg.TEnum.ESex)_buf.ReadInt();
        Type = (cfg.TEnum.EPlayerInforType)_buf.ReadInt();
        Icon = _buf.ReadString();
        Playerhead = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Tujing = new System.Collections.Generic.List<int>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Tujing.Add(_e0);}}
        Url = _buf.ReadString();
        Tips = _buf.ReadInt();
        Resources = _buf.ReadString();
        PvpAnimator = _buf.ReadString();
        Mainq = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
    }

    public static PlayerInfor_overviewData DeserializePlayerInfor_overviewData(ByteBuf _buf)
    {
        return new cfg.Game.PlayerInfor_overviewData(_buf);
    }

    /// <summary>
    /// id
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// 翻译开关
    /// </summary>
    public int Translate { get; private set; }
    /// <summary>
    /// 0：男，1：女
    /// </summary>
    public cfg.TEnum.ESex Sex { get; private set; }
    /// <summary>
    /// 0：左边，1：右边
    /// </summary>
    public cfg.TEnum.EPlayerInforType Type { get; private set; }
    /// <summary>
    /// 头像昵称图标
    /// </summary>
    public string Icon { get; private set; }
    /// <summary>
    /// 玩家头像
    /// </summary>
    public string Playerhead { get; private set; }
    /// <summary>
    /// 图鉴
    /// </summary>
    public System.Collections.Generic.List<int> Tujing { get; private set; }
    /// <summary>
    /// 名字Url
    /// </summary>
    public string Url { get; private set; }
    /// <summary>
    /// tips
    /// </summary>
    public int Tips { get; private set; }
    /// <summary>
    /// 选择跟随画面资源
    /// </summary>
    public string Resources { get; private set; }
    /// <summary>
    /// 比赛界面动画
    /// </summary>
    public string PvpAnimator { get; private set; }
    /// <summary>
    /// 主线章节
    /// </summary>
    public string Mainq { get; private set; }
    /// <summary>
    /// 名字
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 称号
    /// </summary>
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
   
    public const int __ID__ = -725250341;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Name is translated, then Txt. The other string fields stay as read.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        Txt = translator(Txt_l10n_key, Txt);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Translate:" + Translate + ","
        + "Sex:" + Sex + ","
        + "Type:" + Type + ","
        + "Icon:" + Icon + ","
        + "Playerhead:" + Playerhead + ","
        + "Tujing:" + Bright.Common.StringUtil.CollectionToString(Tujing) + ","
        + "Url:" + Url + ","
        + "Tips:" + Tips + ","
        + "Resources:" + Resources + ","
        + "PvpAnimator:" + PvpAnimator + ","
        + "Mainq:" + Mainq + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "}";
    }
}

}

namespace cfg.Game
{
/// <summary>
/// Table of PlayerlvData rows keyed by Lv rather than by an Id field.
/// </summary>
public class Playerlv
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.PlayerlvData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PlayerlvData> _dataList;
    
    public Playerlv(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.PlayerlvData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PlayerlvData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PlayerlvData _v;
            _v = cfg.Game.PlayerlvData.DeserializePlayerlvData(_buf);
            _dataList.Add(_v);
            // Keying on Lv means two rows with the same level make Dictionary.Add throw and end
            // the load.
            _dataMap.Add(_v.Lv, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.PlayerlvData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PlayerlvData> DataList => _dataList;

    /// <summary>
    /// GetOrDefault(lv) gives null for a level not in the table. Get and the indexer throw
    /// KeyNotFoundException naming "Playerlv".
    /// </summary>
    public cfg.Game.PlayerlvData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PlayerlvData Get(int key) => _Get(key);
    public cfg.Game.PlayerlvData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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

    private cfg.Game.PlayerlvData _Get(int key)
    {
        if (!_dataMap.TryGetValue(key, out var v)) throw new System.Collections.Generic.KeyNotFoundException("Playerlv --->" + key);
        return v;
    }
}

}

namespace cfg.Game
{
/// <summary>
/// One level row: level, exp, a reward list of atn entries, and four int caps or levels.
/// </summary>
public sealed class PlayerlvData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reward is read between Exp and PsCeiling, and its count is capped with Math.Min at
    /// _buf.Size. The later int fields depend on that list being read completely first.
    /// </summary>
    public PlayerlvData(ByteBuf _buf) 
    {
        Lv = _buf.ReadInt();
        Exp = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
        PsCeiling = _buf.ReadInt();
        CopsPsCeiling = _buf.ReadInt();
        HeroLv = _buf.ReadInt();
        GuildBossCeiling = _buf.ReadInt();
    }

    public static PlayerlvData DeserializePlayerlvData(ByteBuf _buf)
    {
        return new cfg.Game.PlayerlvData(_buf);
    }

    /// <summary>
    /// 等级
    /// </summary>
    public int Lv { get; private set; }
    /// <summary>
    /// 经验
    /// </summary>
    public int Exp { get; private set; }
    /// <summary>
    /// 等级奖励
    /// </summary>
    public System.Collections.Generic.List<atn> Reward { get; private set; }
    /// <summary>
    /// PVP上限
    /// </summary>
    public int PsCeiling { get; private set; }
    /// <summary>
    /// 警察PVP上限
    /// </summary>
    public int CopsPsCeiling { get; private set; }
    /// <summary>
    /// 英雄等级
    /// </summary>
    public int HeroLv { get; private set; }
    /// <summary>
    /// 帮会boss上限
    /// </summary>
    public int GuildBossCeiling { get; private set; }
   
    public const int __ID__ = 927774449;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Forwards the table map to each non-null Reward entry. Reward is never null after
    /// construction.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach (var _e in Reward)
        {
            _e?.Resolve(_tables);
        }
    }

    /// <summary>
    /// The row has no text of its own, so translation only reaches the atn entries in Reward.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach (var _e in Reward)
        {
            _e?.TranslateText(translator);
        }
    }

    public override string ToString()
    {
        return "{ "
        + "Lv:" + Lv + ","
        + "Exp:" + Exp + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "PsCeiling:" + PsCeiling + ","
        + "CopsPsCeiling:" + CopsPsCeiling + ","
        + "HeroLv:" + HeroLv + ","
        + "GuildBossCeiling:" + GuildBossCeiling + ","
        + "}";
    }
}

}

namespace cfg.Game
{
/// <summary>
/// Table of PlayerSkillData rows keyed by their string Key.
/// </summary>
public class PlayerSkill
{
    private readonly System.Collections.Generic.Dictionary<string, cfg.Game.PlayerSkillData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PlayerSkillData> _dataList;
    
    /// <summary>
    /// Duplicate Key strings make Dictionary.Add throw. Rows before the duplicate stay in
    /// _dataList.
    /// </summary>
    public PlayerSkill(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, cfg.Game.PlayerSkillData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PlayerSkillData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PlayerSkillData _v;
            _v = cfg.Game.PlayerSkillData.DeserializePlayerSkillData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, cfg.Game.PlayerSkillData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PlayerSkillData> DataList => _dataList;

    /// <summary>
    /// A null key throws ArgumentNullException from the dictionary, and an unknown key returns
    /// null.
    /// </summary>
    public cfg.Game.PlayerSkillData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PlayerSkillData Get(string key) => _Get(key);
    public cfg.Game.PlayerSkillData this[string key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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

    private cfg.Game.PlayerSkillData _Get(string key)
    {
        if (!_dataMap.TryGetValue(key, out var v)) throw new System.Collections.Generic.KeyNotFoundException("PlayerSkill --->" + key);
        return v;
    }
}

}

namespace cfg.Game
{
/// <summary>
/// Skill row with three localized texts (Name, Txt, Unlock) and several int settings.
/// </summary>
public sealed class PlayerSkillData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Read order interleaves keys and texts: Name key, Name, Txt key, Txt, then four ints, then
    /// Unlock key and Unlock. Moving the Unlock pair would misread the ints before it.
    /// </summary>
    public PlayerSkillData(ByteBuf _buf) 
    {
        Key = _buf.ReadString();
        Skillvalue = _buf.ReadInt();
        Icon = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        Skilltype = _buf.ReadInt();
        Skilltouch = _buf.ReadInt();
        Number = _buf.ReadInt();
        Jump = _buf.ReadInt();
        Unlock_l10n_key = _buf.ReadString();
        Unlock = _buf.ReadString();
    }

    public static PlayerSkillData DeserializePlayerSkillData(ByteBuf _buf)
    {
        return new cfg.Game.PlayerSkillData(_buf);
    }

    /// <summary>
    /// 序列
    /// </summary>
    public string Key { get; private set; }
    /// <summary>
    /// 技能值
    /// </summary>
    public int Skillvalue { get; private set; }
    /// <summary>
    /// 图标
    /// </summary>
    public string Icon { get; private set; }
    /// <summary>
    /// 技能名称
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 技能描述
    /// </summary>
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
    /// <summary>
    /// 技能类型
    /// </summary>
    public int Skilltype { get; private set; }
    /// <summary>
    /// 技能触发
    /// </summary>
    public int Skilltouch { get; private set; }
    /// <summary>
    /// 对对手造成对应次数的阻挡
    /// </summary>
    public int Number { get; private set; }
    /// <summary>
    /// 执行跳数
    /// </summary>
    public int Jump { get; private set; }
    /// <summary>
    /// 解锁条件
    /// </summary>
    public string Unlock { get; private set; }
    public string Unlock_l10n_key { get; }
   
    public const int __ID__ = 244367806;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each of the three texts is replaced using its own key, so the three translator calls are
    /// independent.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        Txt = translator(Txt_l10n_key, Txt);
        Unlock = translator(Unlock_l10n_key, Unlock);
    }

    /// <summary>
    /// Prints the current, possibly translated texts and omits all l10n keys.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Skillvalue:" + Skillvalue + ","
        + "Icon:" + Icon + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "Skilltype:" + Skilltype + ","
        + "Skilltouch:" + Skilltouch + ","
        + "Number:" + Number + ","
        + "Jump:" + Jump + ","
        + "Unlock:" + Unlock + ","
        + "}";
    }
}

}

namespace cfg.Game
{
/// <summary>
/// Table of PlayingMethodData rows keyed by an int Key field.
/// </summary>
public class PlayingMethod
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.PlayingMethodData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PlayingMethodData> _dataList;
    
    public PlayingMethod(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.PlayingMethodData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PlayingMethodData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PlayingMethodData _v;
            _v = cfg.Game.PlayingMethodData.DeserializePlayingMethodData(_buf);
            _dataList.Add(_v);
            // The map key is the row's Key, not an Id. A repeated Key makes Dictionary.Add throw.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.PlayingMethodData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PlayingMethodData> DataList => _dataList;

    public cfg.Game.PlayingMethodData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PlayingMethodData Get(int key) => _Get(key);
    public cfg.Game.PlayingMethodData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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

    private cfg.Game.PlayingMethodData _Get(int key)
    {
        // Missing keys throw with a message built from "PlayingMethod --->" and the key.
        if (!_dataMap.TryGetValue(key, out var v)) throw new System.Collections.Generic.KeyNotFoundException("PlayingMethod --->" + key);
        return v;
    }
}

}
