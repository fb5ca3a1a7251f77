/*
 * Loads the caravan event table, keeping each event record both in file order and keyed by Id,
 * with lookups that either return null or throw. Records are read field by field from a ByteBuf.
 * Resolve forwards the table dictionary to each record's Reword atn entries. TranslateText
 * replaces Traintips with translated text and forwards to the same entries.
 */
namespace cfg.Game
{ 

using System;
using Bright.Serialization;
using System.Collections.Generic;


public class CaravanEvent
{
    private readonly System.Collections.Generic.Dictionary<int, CaravanEventData> _dataMap;
    private readonly System.Collections.Generic.List<CaravanEventData> _dataList;
    
    public CaravanEvent(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, CaravanEventData>();
        _dataList = new System.Collections.Generic.List<CaravanEventData>();
        
        // Reads the record count first; each record then consumes its own bytes in sequence. A
        // repeated Id makes Dictionary.Add throw ArgumentException.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            CaravanEventData _v;
            _v = CaravanEventData.DeserializeCaravanEventData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }
    public System.Collections.Generic.Dictionary<int, CaravanEventData> DataMap => _dataMap;
    public System.Collections.Generic.List<CaravanEventData> DataList => _dataList;

    /// <summary>
    /// Returns null on a missing Id; Get and the indexer throw KeyNotFoundException instead.
    /// </summary>
    public CaravanEventData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CaravanEventData Get(int key) => _Get(key);
    public CaravanEventData this[int key] => _Get(key);

    /// <summary>
    /// Forwards the shared table dictionary to every record in list order.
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
    /// The error message joins the table name and the key, e.g. "CaravanEvent ---&gt;15".
    /// </summary>
    private CaravanEventData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CaravanEvent --->" + key);
        return _dataMap[key];
    }
}




public sealed class CaravanEventData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Field order here is the binary layout. List counts are capped by the buffer's Size read
    /// after the count, so a count of 500 with Size 20 yields 20 element reads.
    /// </summary>
    public CaravanEventData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Eventgroup = _buf.ReadInt();
        Eventweight = _buf.ReadInt();
        // The int is cast straight to EEventType without validation, so an unknown value is kept
        // as an unnamed enum value rather than rejected.
        Eventtype = (cfg.TEnum.EEventType)_buf.ReadInt();
        Mustdo = _buf.ReadBool();
        Citystory = _buf.ReadInt();
        Citynormal = _buf.ReadInt();
        Cityabnormal = _buf.ReadInt();
        Worldtask = _buf.ReadInt();
        // The key comes before the default text. The key stays fixed while Traintips is replaced
        // on translation.
        Traintips_l10n_key = _buf.ReadString();
        Traintips = _buf.ReadString();
        Trainstory = _buf.ReadInt();
        Trainstorybad = _buf.ReadInt();
        Trainstorygood = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reword = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reword.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Exreword = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); Exreword.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Unreword = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); Unreword.Add(_e0);}}
        // Eventtime is the last field; the bytes after it belong to the next record in the table.
        Eventtime = _buf.ReadInt();
    }

    public static CaravanEventData DeserializeCaravanEventData(ByteBuf _buf)
    {
        return new cfg.Game.CaravanEventData(_buf);
    }

    /// <summary>
    /// 序号
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 池子分组
    /// </summary>
    public int Eventgroup { get; private set; }
    /// <summary>
    /// 池子分组权重
    /// </summary>
    public int Eventweight { get; private set; }
    /// <summary>
    /// 事件类型
    /// </summary>
    public cfg.TEnum.EEventType Eventtype { get; private set; }
    /// <summary>
    /// 是否为必触发
    /// </summary>
    public bool Mustdo { get; private set; }
    /// <summary>
    /// 小镇剧情事件
    /// </summary>
    public int Citystory { get; private set; }
    /// <summary>
    /// 小镇普通事件
    /// </summary>
    public int Citynormal { get; private set; }
    /// <summary>
    /// 小镇异常事件
    /// </summary>
    public int Cityabnormal { get; private set; }
    /// <summary>
    /// 小镇任务
    /// </summary>
    public int Worldtask { get; private set; }
    /// <summary>
    /// 驿站事件预设文本
    /// </summary>
    public string Traintips { get; private set; }
    /// <summary>
    /// Getter-only and assigned once in the constructor; TranslateText reads it but never changes
    /// it.
    /// </summary>
    public string Traintips_l10n_key { get; }
    /// <summary>
    /// 驿站剧情事件
    /// </summary>
    public int Trainstory { get; private set; }
    /// <summary>
    /// 驿站剧情事件异常
    /// </summary>
    public int Trainstorybad { get; private set; }
    /// <summary>
    /// 驿站剧情事件畅通
    /// </summary>
    public int Trainstorygood { get; private set; }
    /// <summary>
    /// Reword holds nested atn values, whereas Exreword and Unreword hold plain ints.
    /// </summary>
    public System.Collections.Generic.List<atn> Reword { get; private set; }
    public System.Collections.Generic.List<int> Exreword { get; private set; }
    public System.Collections.Generic.List<int> Unreword { get; private set; }
    /// <summary>
    /// 后置移动时间
    /// </summary>
    public int Eventtime { get; private set; }
    

    public const int __ID__ = 1366968202;
    public override int GetTypeId() => __ID__;
    /// <summary>
    /// Only Reword entries need resolving, since Exreword and Unreword are plain int lists. Null
    /// entries in Reword are skipped.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Reword) { if(_e != null) _e.Resolve(_tables); }
    }

    /// <summary>
    /// Stores translator(Traintips_l10n_key, Traintips), then forwards to each non-null Reword
    /// entry.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Traintips = translator(Traintips_l10n_key, Traintips);
        foreach(var _e in Reword) { if(_e != null) _e.TranslateText(translator); }
    }

    /// <summary>
    /// The debug text lists every field except Traintips_l10n_key, with a comma after each,
    /// including the last. Eventtype prints as its enum name when the value has one.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Eventgroup:" + Eventgroup + ","
        + "Eventweight:" + Eventweight + ","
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
