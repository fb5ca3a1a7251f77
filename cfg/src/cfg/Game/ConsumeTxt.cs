/*
 * Builds a lookup table of ConsumeTxtData rows from a ByteBuf. A size prefix gives the row count,
 * and each row is deserialized in stream order. Every row is stored both in a list, which keeps
 * file order, and in a dictionary keyed by Id. Lookups go through the dictionary, while Resolve
 * and TranslateText walk the list.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
public class ConsumeTxt
{
    private readonly System.Collections.Generic.Dictionary<int, Game.ConsumeTxtData> _dataMap;
    private readonly System.Collections.Generic.List<Game.ConsumeTxtData> _dataList;
    
    public ConsumeTxt(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.ConsumeTxtData>();
        _dataList = new System.Collections.Generic.List<Game.ConsumeTxtData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.ConsumeTxtData _v;
            _v = Game.ConsumeTxtData.DeserializeConsumeTxtData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException if two rows share an Id, so a duplicate id
            // stops the whole table from loading.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.ConsumeTxtData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.ConsumeTxtData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing id, whereas Get and the indexer throw.
    /// </summary>
    public Game.ConsumeTxtData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.ConsumeTxtData Get(int key) => _Get(key);


    public Game.ConsumeTxtData this[int key] => _Get(key);

    private Game.ConsumeTxtData _Get(int key) 
    { 
        if(!_dataMap.ContainsKey(key)){ throw new System.Collections.Generic.KeyNotFoundException("ConsumeTxt --->"+ key); }
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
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
}
}
