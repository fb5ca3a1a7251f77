/*
 * Builds the TaskRound table from a count-prefixed run of TaskRoundData records read from a
 * ByteBuf. The records sit in read order in DataList and by Key in DataMap, and both share the
 * same instances. Resolve and TranslateText walk the list, so each record handles its own Reword
 * entries and, for translation, its TaskDisplay text.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{

public class TaskRound
{
    private readonly Dictionary<int, TaskRoundData> _dataMap;
    private readonly List<TaskRoundData> _dataList;
    
    public TaskRound(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, TaskRoundData>();
        _dataList = new List<TaskRoundData>();
        
        // A count of zero or below runs no iterations; a duplicate Key throws ArgumentException
        // from Dictionary.Add.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TaskRoundData _v;
            _v = TaskRoundData.DeserializeTaskRoundData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
   
    }

    public Dictionary<int, TaskRoundData> DataMap => _dataMap;
    public List<TaskRoundData> DataList => _dataList;

    public TaskRoundData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TaskRoundData Get(int key) => _Get(key);
    public TaskRoundData this[int key] => _Get(key);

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

    private TaskRoundData _Get(int key)
    {
        // Get and the indexer throw KeyNotFoundException here, while GetOrDefault returns null for
        // the same miss.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("TaskRound --->" + key);
        return _dataMap[key];
    } 
}

} // end of namespace cfg.Game
