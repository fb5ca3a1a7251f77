/*
 * Loads the town table: a count, then that many town records, each kept both in a list in file
 * order and in a dictionary keyed by Id. Lookups go through the dictionary and either return null
 * on a miss or throw KeyNotFoundException. Resolve and TranslateText walk the list and forward to
 * each record, which in turn forwards to its Cityticket atn entries. TranslateText also replaces
 * the three display strings with text looked up by their localisation keys.
 */
namespace cfg.Game
{ 

using System;
using Bright.Serialization;
using System.Collections.Generic;


public class CaravanCity
{
    /// <summary>
    /// Key-to-record index filled alongside _dataList; both hold the same record objects.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<int, CaravanCityData> _dataMap;
    private readonly System.Collections.Generic.List<CaravanCityData> _dataList;
    
    public CaravanCity(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, CaravanCityData>();
        _dataList = new System.Collections.Generic.List<CaravanCityData>();
        
        // A count of zero or less leaves both collections empty. Each record is read straight
        // after the previous one, so one misread field misaligns every later record.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            CaravanCityData _v;
            _v = CaravanCityData.DeserializeCaravanCityData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Id, so a duplicate key aborts
            // loading after that record has already been appended to the list.
            _dataMap.Add(_v.Id, _v);
        }
    }
    /// <summary>
    /// Returns the live dictionary and list held in the fields, so a caller that modifies them
    /// changes the table itself.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, CaravanCityData> DataMap => _dataMap;
    public System.Collections.Generic.List<CaravanCityData> DataList => _dataList;

    /// <summary>
    /// Returns null instead of throwing when the key is absent, so callers must null-check the
    /// result.
    /// </summary>
    public CaravanCityData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    /// <summary>
    /// Get and the indexer share _Get, so both throw on a missing key.
    /// </summary>
    public CaravanCityData Get(int key) => _Get(key);
    public CaravanCityData this[int key] => _Get(key);

    /// <summary>
    /// Hands the shared table dictionary to every record in list order.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Applies the same translator to each record in list order. The translator receives a
    /// localisation key and the current text and returns the text to store.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    /// <summary>
    /// Checks ContainsKey before indexing so that the thrown message names this table and the key,
    /// e.g. "CaravanCity ---&gt;7" for a missing Id 7.
    /// </summary>
    private CaravanCityData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CaravanCity --->" + key);
        return _dataMap[key];
    }
}




/// <summary>
/// 城镇
/// </summary>
public sealed class CaravanCityData :  Bright.Config.BeanBase 
{
    public CaravanCityData(ByteBuf _buf) 
    {
        // Reads every field in the exact binary order. Each list is preceded by its count, capped
        // by the buffer's Size taken after the count is read, which bounds both the preallocated
        // capacity and the number of element reads.
        Id = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Citylink = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); Citylink.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Cityticket = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Cityticket.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Cityexlock = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); Cityexlock.Add(_e0);}}
        Citylvlock = _buf.ReadInt();
        Citymainlock = _buf.ReadInt();
        Cityman = _buf.ReadInt();
        // Each localised string is stored as a key followed by its default text. The key is kept
        // unchanged so that TranslateText can look it up.
        Cityname_l10n_key = _buf.ReadString();
        Cityname = _buf.ReadString();
        Cityinformation_l10n_key = _buf.ReadString();
        Cityinformation = _buf.ReadString();
        Citytxt_l10n_key = _buf.ReadString();
        Citytxt = _buf.ReadString();
        // Citytype is read as a raw int with no range check, so values outside the documented 0–2
        // pass through unchanged.
        Citytype = _buf.ReadInt();
        Citytypenum = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Special = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e0;  _e0 = _buf.ReadString(); Special.Add(_e0);}}
        Specialnum = _buf.ReadInt();
        ExspecialNum = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Exspecial = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e0;  _e0 = _buf.ReadString(); Exspecial.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);ExspecialWeight = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); ExspecialWeight.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Exspecialnum = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); Exspecialnum.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);ExspecialnumWeight = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); ExspecialnumWeight.Add(_e0);}}
        Orspecial = _buf.ReadInt();
        Checktime = _buf.ReadInt();
        Extalk = _buf.ReadInt();
        Ortalk = _buf.ReadInt();
        Sptalk = _buf.ReadInt();
        Buytalk = _buf.ReadInt();
        Weitalk = _buf.ReadInt();
        Cityeventpro = _buf.ReadInt();
        Cityevent = _buf.ReadInt();
    }

    public static CaravanCityData DeserializeCaravanCityData(ByteBuf _buf)
    {
        return new cfg.Game.CaravanCityData(_buf);
    }

    /// <summary>
    /// 城镇序号
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 相连城镇 填类型
    /// </summary>
    public System.Collections.Generic.List<int> Citylink { get; private set; }
    /// <summary>
    /// 货物要求列
    /// </summary>
    public System.Collections.Generic.List<atn> Cityticket { get; private set; }
    /// <summary>
    /// 通行要求列
    /// </summary>
    public System.Collections.Generic.List<int> Cityexlock { get; private set; }
    /// <summary>
    /// 通行等级要求
    /// </summary>
    public int Citylvlock { get; private set; }
    /// <summary>
    /// 通行主线要求
    /// </summary>
    public int Citymainlock { get; private set; }
    /// <summary>
    /// 城镇是否挂机
    /// </summary>
    public int Cityman { get; private set; }
    /// <summary>
    /// 城镇名字
    /// </summary>
    public string Cityname { get; private set; }
    /// <summary>
    /// Getter-only: set once in the constructor and never replaced by TranslateText, unlike
    /// Cityname.
    /// </summary>
    public string Cityname_l10n_key { get; }
    /// <summary>
    /// 城镇简介
    /// </summary>
    public string Cityinformation { get; private set; }
    public string Cityinformation_l10n_key { get; }
    /// <summary>
    /// 解锁文本
    /// </summary>
    public string Citytxt { get; private set; }
    public string Citytxt_l10n_key { get; }
    /// <summary>
    /// 城镇类型 0 -平 1-特 2小镇
    /// </summary>
    public int Citytype { get; private set; }
    /// <summary>
    /// 城镇特殊背景
    /// </summary>
    public int Citytypenum { get; private set; }
    /// <summary>
    /// 城镇特殊事件值
    /// </summary>
    public System.Collections.Generic.List<string> Special { get; private set; }
    /// <summary>
    /// 城镇特殊事件 0 随机 1-10代固定
    /// </summary>
    public int Specialnum { get; private set; }
    /// <summary>
    /// 额外事件数量
    /// </summary>
    public int ExspecialNum { get; private set; }
    /// <summary>
    /// 额外特殊事件值
    /// </summary>
    public System.Collections.Generic.List<string> Exspecial { get; private set; }
    /// <summary>
    /// 额外特殊事件权重
    /// </summary>
    public System.Collections.Generic.List<int> ExspecialWeight { get; private set; }
    /// <summary>
    /// 额外特殊事件 0 随机 1-10代固定
    /// </summary>
    public System.Collections.Generic.List<int> Exspecialnum { get; private set; }
    /// <summary>
    /// 额外特殊事件权重
    /// </summary>
    public System.Collections.Generic.List<int> ExspecialnumWeight { get; private set; }
    /// <summary>
    /// 是否允许出现系统特殊事件 0-不允许
    /// </summary>
    public int Orspecial { get; private set; }
    /// <summary>
    /// 货物的检查时间
    /// </summary>
    public int Checktime { get; private set; }
    /// <summary>
    /// 额外特殊事件对话(DialogueScript)
    /// </summary>
    public int Extalk { get; private set; }
    /// <summary>
    /// 系统特殊事件对话(DialogueScript)
    /// </summary>
    public int Ortalk { get; private set; }
    /// <summary>
    /// 系统特殊事件对话(DialogueScript)
    /// </summary>
    public int Sptalk { get; private set; }
    /// <summary>
    /// 主角购买对话(DialogueScript)
    /// </summary>
    public int Buytalk { get; private set; }
    /// <summary>
    /// 主角售卖对话(DialogueScript)
    /// </summary>
    public int Weitalk { get; private set; }
    /// <summary>
    /// 城镇事件概率
    /// </summary>
    public int Cityeventpro { get; private set; }
    /// <summary>
    /// 城镇事件id
    /// </summary>
    public int Cityevent { get; private set; }
    

    /// <summary>
    /// Constant returned by GetTypeId for every CaravanCityData, whatever its Id.
    /// </summary>
    public const int __ID__ = 145138895;
    public override int GetTypeId() => __ID__;
    /// <summary>
    /// Only the Cityticket entries hold nested values to resolve; null entries are skipped.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Cityticket) { if(_e != null) _e.Resolve(_tables); }
    }

    /// <summary>
    /// Cityticket entries are translated first, then each display string is replaced by
    /// translator(key, currentText). The keys are never overwritten, so calling this again uses the
    /// same keys but passes the previously translated text as the second argument.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Cityticket) { if(_e != null) _e.TranslateText(translator); }
        Cityname = translator(Cityname_l10n_key, Cityname);
        Cityinformation = translator(Cityinformation_l10n_key, Cityinformation);
        Citytxt = translator(Citytxt_l10n_key, Citytxt);
    }

    /// <summary>
    /// Builds a debug string of all fields except the three localisation keys, with a comma after
    /// each field, including the last one before the closing brace.
    /// </summary>
    public override string ToString()
    {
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
        + "ExspecialNum:" + ExspecialNum + ","
        + "Exspecial:" + Bright.Common.StringUtil.CollectionToString(Exspecial) + ","
        + "ExspecialWeight:" + Bright.Common.StringUtil.CollectionToString(ExspecialWeight) + ","
        + "Exspecialnum:" + Bright.Common.StringUtil.CollectionToString(Exspecialnum) + ","
        + "ExspecialnumWeight:" + Bright.Common.StringUtil.CollectionToString(ExspecialnumWeight) + ","
        + "Orspecial:" + Orspecial + ","
        + "Checktime:" + Checktime + ","
        + "Extalk:" + Extalk + ","
        + "Ortalk:" + Ortalk + ","
        + "Sptalk:" + Sptalk + ","
        + "Buytalk:" + Buytalk + ","
        + "Weitalk:" + Weitalk + ","
        + "Cityeventpro:" + Cityeventpro + ","
        + "Cityevent:" + Cityevent + ","
        + "}";
    }
}

}
