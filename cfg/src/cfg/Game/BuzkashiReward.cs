/*
 * Loads the hall-reward table by reading a counted run of BuzkashiRewardData rows from the ByteBuf
 * and indexing them by Key. Resolve and TranslateText must reach every row, so that each row's
 * nested reward entries are resolved and translated too.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public class BuzkashiReward
{
    private readonly Dictionary<int, BuzkashiRewardData> _dataMap;
    private readonly List<BuzkashiRewardData> _dataList;
    
    public BuzkashiReward(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, Game.BuzkashiRewardData>();
        _dataList = new List<Game.BuzkashiRewardData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.BuzkashiRewardData _v;
            _v = Game.BuzkashiRewardData.DeserializeBuzkashiRewardData(_buf);
            _dataList.Add(_v);
            // This table is keyed by Key rather than Num. A repeated Key throws from
            // Dictionary.Add.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, Game.BuzkashiRewardData> DataMap => _dataMap;
    public List<Game.BuzkashiRewardData> DataList => _dataList;

    public Game.BuzkashiRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.BuzkashiRewardData Get(int key) => _Get(key);
    public Game.BuzkashiRewardData this[int key] => _Get(key);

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

    private Game.BuzkashiRewardData _Get(int key)
    {
        // Checks with ContainsKey, then reads with the indexer. The message names the table and
        // key, e.g. "BuzkashiReward --->12".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("BuzkashiReward --->" + key);
        return _dataMap[key];
    }
}
}
