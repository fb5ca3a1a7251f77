/*
 * Reads a count-prefixed run of TaskActiveRewardData records from a ByteBuf. Each record is held
 * twice over, in DataList in read order and in DataMap under its Key, and both point at the same
 * objects. Lookups come in a null-returning form and a throwing form, and Resolve and
 * TranslateText forward to every record in list order.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{

public class TaskActiveReward
{
    private readonly Dictionary<int, TaskActiveRewardData> _dataMap;
    private readonly List<TaskActiveRewardData> _dataList;
    
    public TaskActiveReward(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, TaskActiveRewardData>();
        _dataList = new List<TaskActiveRewardData>();
        
        // A count of zero or less leaves both collections empty; a repeated Key makes
        // Dictionary.Add throw ArgumentException, which aborts the load.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TaskActiveRewardData _v;
            _v = TaskActiveRewardData.DeserializeTaskActiveRewardData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
   
    }

    public Dictionary<int, TaskActiveRewardData> DataMap => _dataMap;
    public List<TaskActiveRewardData> DataList => _dataList;

    public TaskActiveRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TaskActiveRewardData Get(int key) => _Get(key);
    public TaskActiveRewardData this[int key] => _Get(key);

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

    private TaskActiveRewardData _Get(int key)
    {
        // A missing key throws KeyNotFoundException naming the table, so key 7 gives
        // "TaskActiveReward --->7"; GetOrDefault returns null instead.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("TaskActiveReward --->" + key);
        return _dataMap[key];
    } 
}

} // end of namespace cfg.Game
