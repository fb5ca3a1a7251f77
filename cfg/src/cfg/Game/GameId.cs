/*
 * Loads GameIdData rows keyed by Id into a dictionary and into a read-order list over the same
 * objects. Construction reads every row at once, and Resolve and TranslateText forward to each
 * row. Get and the indexer throw KeyNotFoundException for a missing Id, while GetOrDefault returns
 * null.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{

public class GameId
{
    private readonly System.Collections.Generic.Dictionary<int, Game.GameIdData> _dataMap;
    private readonly System.Collections.Generic.List<Game.GameIdData> _dataList;
    
    public GameId(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.GameIdData>();
        _dataList = new System.Collections.Generic.List<Game.GameIdData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.GameIdData _v;
            _v = Game.GameIdData.DeserializeGameIdData(_buf);
            _dataList.Add(_v);
            // A duplicate Id makes Dictionary.Add throw, so the constructor fails and no table is
            // built.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.GameIdData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.GameIdData> DataList => _dataList;

    public Game.GameIdData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.GameIdData Get(int key) => _Get(key);
    public Game.GameIdData this[int key] => _Get(key);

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
    
    private Game.GameIdData _Get(int key)
    {
        // For a missing Id of 12 the message is "GameId --->12".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GameId --->" + key);
        return _dataMap[key];
    }
}
}
