/*
 * Reads FategiftFateData rows from a ByteBuf and indexes them by Fatekey, holding the same objects
 * in a read-order list and a dictionary. GetOrDefault gives null on a miss while Get and the
 * indexer throw; TranslateText forwards to each row.
 */
namespace cfg.Game
{
using System;

public class FategiftFate
{
    private readonly System.Collections.Generic.Dictionary<int, FategiftFateData> _dataMap;
    private readonly System.Collections.Generic.List<FategiftFateData> _dataList;
    
    public FategiftFate(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, FategiftFateData>();
        _dataList = new System.Collections.Generic.List<FategiftFateData>();
        
        // A count of zero or less leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            FategiftFateData _v;
            _v = FategiftFateData.DeserializeFategiftFateData(_buf);
            _dataList.Add(_v);
            // A repeated Fatekey makes Add throw ArgumentException, so the load fails.
            _dataMap.Add(_v.Fatekey, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, FategiftFateData> DataMap => _dataMap;
    public System.Collections.Generic.List<FategiftFateData> DataList => _dataList;

    public FategiftFateData GetOrDefault(int key) 
    {
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }
    
    public FategiftFateData Get(int key)
    {
        return _Get(key);
    }

    public FategiftFateData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            // Each row's Resolve is empty, so this loop leaves the data unchanged.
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

    private FategiftFateData _Get(int key)
    {
        // A missing key throws KeyNotFoundException, e.g. 7 gives "FategiftFate --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("FategiftFate --->" + key);
        return _dataMap[key];
    }
}

}
