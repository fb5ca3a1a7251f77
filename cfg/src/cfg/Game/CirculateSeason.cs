/*
 * Holds every CirculateSeasonData row read from a ByteBuf, both in file order in a list and by Id
 * in a dictionary, and runs Resolve and TranslateText over all rows. The constructor reads a row
 * count and then that many rows. A count of 0 leaves both collections empty, and a repeated Id
 * makes Dictionary.Add throw.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;




namespace cfg.Game
{

public class CirculateSeason
{
    private readonly System.Collections.Generic.Dictionary<int, Game.CirculateSeasonData> _dataMap;
    private readonly System.Collections.Generic.List<Game.CirculateSeasonData> _dataList;
    
    public CirculateSeason(ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.CirculateSeasonData>();
        _dataList = new System.Collections.Generic.List<Game.CirculateSeasonData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.CirculateSeasonData _v;
            _v = Game.CirculateSeasonData.DeserializeCirculateSeasonData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Returns the backing dictionary and list themselves, not copies.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, Game.CirculateSeasonData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.CirculateSeasonData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key. Get and the indexer throw KeyNotFoundException naming the
    /// table and key instead, for example "CirculateSeason ---&gt;7".
    /// </summary>
    public Game.CirculateSeasonData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.CirculateSeasonData Get(int key) => _Get(key);
    public Game.CirculateSeasonData this[int key] => _Get(key);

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

    private Game.CirculateSeasonData _Get(int key) { if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CirculateSeason --->" + key); return _dataMap[key]; }
}

}
