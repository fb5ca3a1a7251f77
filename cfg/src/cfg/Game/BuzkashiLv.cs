/*
 * Loads the level table: a size-prefixed run of BuzkashiLvData rows read from one ByteBuf. Rows
 * are kept both in stream order and indexed by Num. Resolve and TranslateText pass through to
 * every row in list order.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public class BuzkashiLv
{
    private readonly Dictionary<int, BuzkashiLvData> _dataMap;
    private readonly List<BuzkashiLvData> _dataList;
    
    public BuzkashiLv(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, Game.BuzkashiLvData>();
        _dataList = new List<Game.BuzkashiLvData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.BuzkashiLvData _v;
            _v = Game.BuzkashiLvData.DeserializeBuzkashiLvData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a repeated Num, so a duplicate key aborts loading the whole
            // table.
            _dataMap.Add(_v.Num, _v);
        }
    }

    public Dictionary<int, Game.BuzkashiLvData> DataMap => _dataMap;
    public List<Game.BuzkashiLvData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key. Get and the indexer throw KeyNotFoundException instead; for
    /// key 7 the message is "BuzkashiLv ---&gt;7".
    /// </summary>
    public Game.BuzkashiLvData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.BuzkashiLvData Get(int key) => _Get(key);
    public Game.BuzkashiLvData this[int key] => _Get(key);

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

    private Game.BuzkashiLvData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("BuzkashiLv --->" + key);
        return _dataMap[key];
    }
}
}
