/*
 * Loads SmithyStoveV1Data rows from a ByteBuf into a list kept in read order and a dictionary
 * keyed by Star. GetOrDefault returns null for an unknown Star, while Get and the indexer throw
 * KeyNotFoundException. Resolve and TranslateText forward to every row in list order.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public class SmithyStoveV1
{
    public SmithyStoveV1(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SmithyStoveV1Data>();
        _dataList = new System.Collections.Generic.List<SmithyStoveV1Data>();
        
        // The loop counts down from the read size, so a size of 3 reads exactly three rows.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SmithyStoveV1Data _v;
            _v = SmithyStoveV1Data.DeserializeSmithyStoveV1Data(_buf);
            _dataList.Add(_v);
            // Star is the unique key, and a second row with the same Star throws from Add.
            _dataMap.Add(_v.Star, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, SmithyStoveV1Data> DataMap => _dataMap;
    public System.Collections.Generic.List<SmithyStoveV1Data> DataList => _dataList;

    public SmithyStoveV1Data GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SmithyStoveV1Data Get(int key) => _Get(key);
    public SmithyStoveV1Data this[int key] => _Get(key);

    
    private readonly System.Collections.Generic.Dictionary<int, SmithyStoveV1Data> _dataMap;
    private readonly System.Collections.Generic.List<SmithyStoveV1Data> _dataList;
    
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

    private SmithyStoveV1Data _Get(int key)
    {
        // The thrown message is "SmithyStoveV1 --->" followed by the key.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SmithyStoveV1 --->" + key);
        return _dataMap[key];
    }
}

}
