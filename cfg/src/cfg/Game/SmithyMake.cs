/*
 * Loads SmithyMakeData rows from a ByteBuf into a list kept in read order and a dictionary keyed
 * by MakeTake; every lookup here goes through that key. Get and the indexer throw for an unknown
 * key, while GetOrDefault returns null. Resolve and TranslateText are forwarded to each row in
 * list order.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public class SmithyMake
{
    public SmithyMake(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SmithyMakeData>();
        _dataList = new System.Collections.Generic.List<SmithyMakeData>();
        
        // ReadSize gives the row count; if it is zero or negative, no rows are read.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SmithyMakeData _v;
            _v = SmithyMakeData.DeserializeSmithyMakeData(_buf);
            _dataList.Add(_v);
            // The map is keyed by MakeTake. Two rows with the same MakeTake make Add throw, and
            // the constructor fails.
            _dataMap.Add(_v.MakeTake, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, SmithyMakeData> DataMap => _dataMap;
    public System.Collections.Generic.List<SmithyMakeData> DataList => _dataList;

    public SmithyMakeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SmithyMakeData Get(int key) => _Get(key);
    public SmithyMakeData this[int key] => _Get(key);

    
    private readonly System.Collections.Generic.Dictionary<int, SmithyMakeData> _dataMap;
    private readonly System.Collections.Generic.List<SmithyMakeData> _dataList;
    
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

    private SmithyMakeData _Get(int key)
    {
        // The exception text is "SmithyMake --->" followed by the key.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SmithyMake --->" + key);
        return _dataMap[key];
    }
}

}
