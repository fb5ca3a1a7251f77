/*
 * Loads the track lottery table by reading a count, then that many BuzkashiTrackLotteryData rows,
 * from a ByteBuf. Rows go into a list and an Id-keyed dictionary that share the same objects.
 * DataList keeps stream order, which enumerating DataMap does not promise.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public class BuzkashiTrackLottery
{
    private readonly Dictionary<int, BuzkashiTrackLotteryData> _dataMap;
    private readonly List<BuzkashiTrackLotteryData> _dataList;
    
    public BuzkashiTrackLottery(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, Game.BuzkashiTrackLotteryData>();
        _dataList = new List<Game.BuzkashiTrackLotteryData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.BuzkashiTrackLotteryData _v;
            _v = Game.BuzkashiTrackLotteryData.DeserializeBuzkashiTrackLotteryData(_buf);
            _dataList.Add(_v);
            // Rows are keyed by the integer Id, not by TrackID. A repeated Id throws from
            // Dictionary.Add.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, Game.BuzkashiTrackLotteryData> DataMap => _dataMap;
    public List<Game.BuzkashiTrackLotteryData> DataList => _dataList;

    public Game.BuzkashiTrackLotteryData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.BuzkashiTrackLotteryData Get(int key) => _Get(key);
    public Game.BuzkashiTrackLotteryData this[int key] => _Get(key);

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

    private Game.BuzkashiTrackLotteryData _Get(int key)
    {
        // Throws KeyNotFoundException, e.g. "BuzkashiTrackLottery --->4". Use GetOrDefault to get
        // null instead.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("BuzkashiTrackLottery --->" + key);
        return _dataMap[key];
    }
}
}
