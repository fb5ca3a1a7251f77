/*
 * Loads Dispatch_TaskData rows from a ByteBuf after a size prefix, storing each row in a list in
 * stream order and in a dictionary keyed by Id. Get and the indexer throw KeyNotFoundException
 * with the table name and key, while GetOrDefault returns null. Resolve and TranslateText are
 * passed to every row in list order.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
public class Dispatch_Task
{
    private readonly System.Collections.Generic.Dictionary<int, Game.Dispatch_TaskData> _dataMap;
    private readonly System.Collections.Generic.List<Game.Dispatch_TaskData> _dataList;
    
    public Dispatch_Task(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.Dispatch_TaskData>();
        _dataList = new System.Collections.Generic.List<Game.Dispatch_TaskData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.Dispatch_TaskData _v;
            _v = Game.Dispatch_TaskData.DeserializeDispatch_TaskData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw, so ids must be unique within the table.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.Dispatch_TaskData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.Dispatch_TaskData> DataList => _dataList;

    public Game.Dispatch_TaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.Dispatch_TaskData Get(int key) => _Get(key);


    public Game.Dispatch_TaskData this[int key] => _Get(key);

    /// <summary>
    /// Checks ContainsKey before indexing so that the exception message carries this table's name
    /// and the missing key.
    /// </summary>
    private Game.Dispatch_TaskData _Get(int key) 
    { 
        if(!_dataMap.ContainsKey(key)){ throw new System.Collections.Generic.KeyNotFoundException("Dispatch_Task --->"+ key); }
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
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
}
}
