/*
 * Reads StoneTaskData rows from a ByteBuf and indexes them by TaskId, keeping read order in a
 * list. Lookups use the dictionary, while Resolve and TranslateText forward to every row in list
 * order.
 */
using System;
using System.Collections.Generic;
using Bright.Common;


namespace cfg.Game
{
public class StoneTask
{
    private readonly Dictionary<int, StoneTaskData> _dataMap;
    private readonly List<StoneTaskData> _dataList;
    
    public StoneTask(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, StoneTaskData>();
        _dataList = new List<StoneTaskData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            StoneTaskData _v;
            _v = StoneTaskData.DeserializeStoneTaskData(_buf);
            _dataList.Add(_v);
            // Rows are keyed by TaskId, not by a field named Id; a repeated TaskId makes Add throw
            // and stops loading.
            _dataMap.Add(_v.TaskId, _v);
        }
    }
    
    public Dictionary<int, StoneTaskData> DataMap => _dataMap;
    public List<StoneTaskData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing TaskId, while Get and the indexer throw KeyNotFoundException
    /// through _Get.
    /// </summary>
    public StoneTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StoneTaskData Get(int key) => _Get(key);
    public StoneTaskData this[int key] => _Get(key);
    private StoneTaskData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("StoneTask --->" + key);
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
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
}

}
