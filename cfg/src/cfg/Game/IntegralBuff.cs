/*
 * Loads a table of IntegralBuffData rows from a ByteBuf and indexes them by Skillid, keeping a
 * load-order list and a lookup map over the same objects. GetOrDefault returns null when an id is
 * missing, while Get and the indexer throw KeyNotFoundException. Resolve and TranslateText forward
 * to each row in list order.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{

public class IntegralBuff
{
    private readonly Dictionary<int, IntegralBuffData> _dataMap;
    private readonly List<IntegralBuffData> _dataList;
    
    public IntegralBuff(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, IntegralBuffData>();
        _dataList = new List<IntegralBuffData>();
        
        // The count is read once, and a zero or negative count leaves both collections empty.
        for (int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = IntegralBuffData.DeserializeIntegralBuffData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Skillid and aborts the load,
            // after the row has already gone into the list.
            _dataMap.Add(_v.Skillid, _v);
        }
    }

    public Dictionary<int, IntegralBuffData> DataMap => _dataMap;
    public List<IntegralBuffData> DataList => _dataList;

    public IntegralBuffData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public IntegralBuffData Get(int key) => _Get(key);
    public IntegralBuffData this[int key] => _Get(key);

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
    private IntegralBuffData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("IntegralBuff --->" + key);
        return _dataMap[key];
    }
}

}
