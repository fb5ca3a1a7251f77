/*
 * Reads a table of ExclusiveItemData rows from a ByteBuf and indexes them by Itemid, holding the
 * same objects in a read-order list and a dictionary. Lookups either return null or throw; Resolve
 * and TranslateText walk the list after loading.
 */
namespace cfg.Game
{
using System;

public class ExclusiveItem
{
    private readonly System.Collections.Generic.Dictionary<string, ExclusiveItemData> _dataMap;
    private readonly System.Collections.Generic.List<ExclusiveItemData> _dataList;
    
    public ExclusiveItem(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, ExclusiveItemData>();
        _dataList = new System.Collections.Generic.List<ExclusiveItemData>();
        
        // A row count of zero or less leaves the table empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ExclusiveItemData _v;
            _v = ExclusiveItemData.DeserializeExclusiveItemData(_buf);
            _dataList.Add(_v);
            // A repeated Itemid makes Dictionary.Add throw ArgumentException, so loading fails on
            // duplicate ids.
            _dataMap.Add(_v.Itemid, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, ExclusiveItemData> DataMap => _dataMap;
    public System.Collections.Generic.List<ExclusiveItemData> DataList => _dataList;

    public ExclusiveItemData GetOrDefault(string key) 
    {
        // A null key makes TryGetValue throw ArgumentNullException rather than return null.
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }
    
    public ExclusiveItemData Get(string key)
    {
        return _Get(key);
    }

    public ExclusiveItemData this[string key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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

    private ExclusiveItemData _Get(string key)
    {
        // Get and the indexer both end here; a missing key throws KeyNotFoundException, e.g. key
        // "a1" gives "ExclusiveItem --->a1".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ExclusiveItem --->" + key);
        return _dataMap[key];
    }
}

}
