/*
 * Deserializes the main-line stage table from a ByteBuf into an ordered list and a dictionary
 * keyed by each row's Id. GetOrDefault returns null for a missing Id, while Get and the indexer go
 * through _Get and throw KeyNotFoundException. Resolve and TranslateText pass the call to every
 * row in list order.
 */
using Bright.Serialization;
using System;
using System.Collections.Generic;
namespace cfg
{
namespace Game
{
/// <summary>
/// 主线阶段表
/// </summary>
public class MainStage
{
    private readonly System.Collections.Generic.Dictionary<int, MainStageData> _dataMap;
    private readonly System.Collections.Generic.List<MainStageData> _dataList;
    
    public MainStage(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, MainStageData>();
        _dataList = new System.Collections.Generic.List<MainStageData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MainStageData _v;
            _v = MainStageData.DeserializeMainStageData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Add throw ArgumentException and stops the constructor.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, MainStageData> DataMap => _dataMap;
    public System.Collections.Generic.List<MainStageData> DataList => _dataList;

    public MainStageData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MainStageData Get(int key) => _Get(key);
    public MainStageData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }
    
    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private MainStageData _Get(int key)
    {
        // For example, a missing key 10 throws with the message "MainStage --->10".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("MainStage --->" + key);
        return _dataMap[key];
    }
}
}
}
