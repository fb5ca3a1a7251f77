/*
 * Loads the QTE table: reads a row count, then that many BuzkashiQteLvData rows from the ByteBuf.
 * Rows are kept in a list in stream order and in a dictionary keyed by Num. Lookups come in a
 * throwing and a null-returning form. Resolve and TranslateText visit rows in list order.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public class BuzkashiQteLv
{
    private readonly Dictionary<int, BuzkashiQteLvData> _dataMap;
    private readonly List<BuzkashiQteLvData> _dataList;
    
    public BuzkashiQteLv(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, Game.BuzkashiQteLvData>();
        _dataList = new List<Game.BuzkashiQteLvData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.BuzkashiQteLvData _v;
            _v = Game.BuzkashiQteLvData.DeserializeBuzkashiQteLvData(_buf);
            _dataList.Add(_v);
            // Uses Add, not indexer assignment, so a duplicate Num throws instead of overwriting
            // the earlier row.
            _dataMap.Add(_v.Num, _v);
        }
    }

    public Dictionary<int, Game.BuzkashiQteLvData> DataMap => _dataMap;
    public List<Game.BuzkashiQteLvData> DataList => _dataList;

    /// <summary>
    /// Null-returning lookup. Get and the indexer share _Get, which throws KeyNotFoundException on
    /// a miss.
    /// </summary>
    public Game.BuzkashiQteLvData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.BuzkashiQteLvData Get(int key) => _Get(key);
    public Game.BuzkashiQteLvData this[int key] => _Get(key);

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

    private Game.BuzkashiQteLvData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("BuzkashiQteLv --->" + key);
        return _dataMap[key];
    }
}
}
