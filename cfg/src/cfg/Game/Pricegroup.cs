/*
 * Loads every PricegroupData row of one table from a ByteBuf, keeping them in stored order in a
 * list and indexed by Id in a dictionary. Lookups use the dictionary. Resolve and TranslateText
 * walk the list and pass the call to each row.
 */
using Bright.Serialization;

namespace cfg.Game {

public class Pricegroup 
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.PricegroupData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PricegroupData> _dataList;
    
    public Pricegroup(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.PricegroupData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PricegroupData>();
        
        // The row count is used as stored, and a zero or negative count leaves the table empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PricegroupData _v;
            _v = cfg.Game.PricegroupData.DeserializePricegroupData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Id, so a duplicate key aborts
            // loading the whole table.
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Both accessors return the fields themselves, so a caller who edits them changes what Get and
    /// the passes see.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, cfg.Game.PricegroupData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PricegroupData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, whereas Get and the indexer throw.
    /// </summary>
    public cfg.Game.PricegroupData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PricegroupData Get(int key) => _Get(key);
    public cfg.Game.PricegroupData this[int key] => _Get(key);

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

    private cfg.Game.PricegroupData _Get(int key)
    {
        // For example, Get(7) with no row 7 throws KeyNotFoundException with the message
        // "Pricegroup --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Pricegroup --->" + key);
        return _dataMap[key];
    }      
}

}
