/*
 * Loads SmithyModelPoolData rows from a ByteBuf, keeping them both in read order and in a
 * dictionary keyed by Id. GetOrDefault returns null when an Id is absent, while Get and the
 * indexer throw KeyNotFoundException. Resolve and TranslateText call each row, and the row's own
 * versions of both do nothing.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public class SmithyModelPool
{
    public SmithyModelPool(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SmithyModelPoolData>();
        _dataList = new System.Collections.Generic.List<SmithyModelPoolData>();
        
        // Each row is added to the list before the map, so a duplicate Id throws from Add after
        // that row is already in the list, and the constructor fails.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SmithyModelPoolData _v;
            _v = SmithyModelPoolData.DeserializeSmithyModelPoolData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, SmithyModelPoolData> DataMap => _dataMap;
    public System.Collections.Generic.List<SmithyModelPoolData> DataList => _dataList;

    public SmithyModelPoolData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SmithyModelPoolData Get(int key) => _Get(key);
    public SmithyModelPoolData this[int key] => _Get(key);

    
    private readonly System.Collections.Generic.Dictionary<int, SmithyModelPoolData> _dataMap;
    private readonly System.Collections.Generic.List<SmithyModelPoolData> _dataList;
    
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

    private SmithyModelPoolData _Get(int key)
    {
        // For example, a missing key 42 throws with the message "SmithyModelPool --->42".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SmithyModelPool --->" + key);
        return _dataMap[key];
    }
}

}
