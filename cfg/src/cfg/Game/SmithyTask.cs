/*
 * Loads SmithyTaskData rows from a ByteBuf into a list in read order and into a dictionary keyed
 * by each row's Key property. Lookups go through the dictionary: GetOrDefault returns null when a
 * key is absent, and Get and the indexer throw. Resolve and TranslateText walk the list.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public class SmithyTask
{
    public SmithyTask(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SmithyTaskData>();
        _dataList = new System.Collections.Generic.List<SmithyTaskData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SmithyTaskData _v;
            _v = SmithyTaskData.DeserializeSmithyTaskData(_buf);
            _dataList.Add(_v);
            // Key must be unique across rows, since Add throws on a repeat.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, SmithyTaskData> DataMap => _dataMap;
    public System.Collections.Generic.List<SmithyTaskData> DataList => _dataList;

    /// <summary>
    /// TryGetValue does a single lookup, and a missing key gives null.
    /// </summary>
    public SmithyTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SmithyTaskData Get(int key) => _Get(key);
    public SmithyTaskData this[int key] => _Get(key);

    
    private readonly System.Collections.Generic.Dictionary<int, SmithyTaskData> _dataMap;
    private readonly System.Collections.Generic.List<SmithyTaskData> _dataList;
    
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

    private SmithyTaskData _Get(int key)
    {
        // A missing key 9 yields "SmithyTask --->9".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SmithyTask --->" + key);
        return _dataMap[key];
    }
}

}
