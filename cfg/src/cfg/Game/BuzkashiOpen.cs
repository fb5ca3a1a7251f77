/*
 * Loads the box-opening weight table from a ByteBuf: a size prefix followed by that many
 * BuzkashiOpenData rows. Rows are stored in read order in a list and by Num in a dictionary. Both
 * collections hold the same row objects, and Resolve and TranslateText pass through to each row.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public class BuzkashiOpen
{
    private readonly Dictionary<int, BuzkashiOpenData> _dataMap;
    private readonly List<BuzkashiOpenData> _dataList;
    
    public BuzkashiOpen(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, Game.BuzkashiOpenData>();
        _dataList = new List<Game.BuzkashiOpenData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.BuzkashiOpenData _v;
            _v = Game.BuzkashiOpenData.DeserializeBuzkashiOpenData(_buf);
            _dataList.Add(_v);
            // A repeated Num makes Dictionary.Add throw, which ends the load.
            _dataMap.Add(_v.Num, _v);
        }
    }

    public Dictionary<int, Game.BuzkashiOpenData> DataMap => _dataMap;
    public List<Game.BuzkashiOpenData> DataList => _dataList;

    public Game.BuzkashiOpenData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.BuzkashiOpenData Get(int key) => _Get(key);
    public Game.BuzkashiOpenData this[int key] => _Get(key);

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

    private Game.BuzkashiOpenData _Get(int key)
    {
        // Backs both Get and the indexer. A miss throws with the key appended, e.g. "BuzkashiOpen
        // --->3", whereas GetOrDefault returns null.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("BuzkashiOpen --->" + key);
        return _dataMap[key];
    }
}
}
