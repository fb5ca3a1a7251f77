/*
 * Loads a table of PushGiftData records from a ByteBuf and indexes them by Id. A list in file
 * order and a dictionary share the same objects. Lookups read the dictionary, while Resolve and
 * TranslateText walk the list and call each record.
 */
namespace cfg.Game {
using Bright.Serialization;
using System.Collections.Generic;




public class PushGift
{
    private readonly Dictionary<int, PushGiftData> _dataMap;
    private readonly List<PushGiftData> _dataList;
    
    public PushGift(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, PushGiftData>();
        _dataList = new List<PushGiftData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PushGiftData _v;
            _v = PushGiftData.DeserializePushGiftData(_buf);
            _dataList.Add(_v);
            // A duplicate Id makes Dictionary.Add throw and the table is not built, and a count of
            // zero or less leaves both collections empty.
            _dataMap.Add(_v.Id, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<int, PushGiftData> DataMap => _dataMap;
    public System.Collections.Generic.List<PushGiftData> DataList => _dataList;

    /// <summary>
    /// Null for an unknown Id, while Get and the indexer throw KeyNotFoundException naming the
    /// table and the Id.
    /// </summary>
    public PushGiftData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PushGiftData Get(int key) => _Get(key);
    public PushGiftData this[int key] => _Get(key);
    private PushGiftData _Get(int key) 
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("PushGift --->" + key);
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var data in _dataList)
        {
            data.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var data in _dataList)
        {
            data.TranslateText(translator);
        }
    }
}
}
