/*
 * Loads the track table: a counted sequence of BuzkashiTrackData rows read from one ByteBuf. Rows
 * are listed in stream order and mapped by Id. Get and the indexer throw on a missing Id, while
 * GetOrDefault returns null. Resolve and TranslateText are passed to each row.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
/// <summary>
///赛道
/// </summary>
public class BuzkashiTrack
{
    private readonly Dictionary<int, BuzkashiTrackData> _dataMap;
    private readonly List<BuzkashiTrackData> _dataList;
    
    public BuzkashiTrack(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, Game.BuzkashiTrackData>();
        _dataList = new List<Game.BuzkashiTrackData>();
        
        // ReadSize supplies the row count. A count of zero leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.BuzkashiTrackData _v;
            _v = Game.BuzkashiTrackData.DeserializeBuzkashiTrackData(_buf);
            _dataList.Add(_v);
            // Rows are keyed by Id. A duplicate Id throws from Add and aborts building the table.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, Game.BuzkashiTrackData> DataMap => _dataMap;
    public List<Game.BuzkashiTrackData> DataList => _dataList;

    public Game.BuzkashiTrackData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.BuzkashiTrackData Get(int key) => _Get(key);
    public Game.BuzkashiTrackData this[int key] => _Get(key);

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

    private Game.BuzkashiTrackData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("BuzkashiTrack --->" + key);
        return _dataMap[key];
    }
}
}
