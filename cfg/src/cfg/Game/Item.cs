/*
 * Loads ItemData rows from a ByteBuf into a list in file order and a map keyed by a string Id.
 * GetOrDefault returns null for an absent id, while Get and the indexer throw
 * KeyNotFoundException. Resolve and TranslateText forward to each row.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{

public class Item
{
    private readonly Dictionary<string, ItemData> _dataMap;
    private readonly List<ItemData> _dataList;
    
    public Item(ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, ItemData>();
        _dataList = new List<ItemData>();
        
        for (int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = ItemData.DeserializeItemData(_buf);
            _dataList.Add(_v);
            // A repeated string Id makes Dictionary.Add throw ArgumentException during the load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<string, ItemData> DataMap => _dataMap;
    public List<ItemData> DataList => _dataList;

    /// <summary>
    /// A null key makes the Dictionary lookup throw ArgumentNullException instead of returning
    /// null.
    /// </summary>
    public ItemData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ItemData Get(string key) => _Get(key);
    /// <summary>
    /// An indexer compiles to a member named Item by default, which would clash with this class's
    /// own name. The attribute renames it to Entry so the class compiles.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("Entry")]
    public ItemData this[string key] => _Get(key);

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
    private ItemData _Get(string key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Item --->" + key);
        return _dataMap[key];
    }
}

}
