/*
 * Reads GameKlotskiData rows from a buffer, indexes them by Id, and keeps the read order in a
 * parallel list of the same objects. After loading, Resolve and TranslateText pass through every
 * row to its kv fields. Get and the indexer throw KeyNotFoundException for an unknown Id, and
 * GetOrDefault returns null.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{

public class GameKlotski
{
    private readonly System.Collections.Generic.Dictionary<int, Game.GameKlotskiData> _dataMap;
    private readonly System.Collections.Generic.List<Game.GameKlotskiData> _dataList;
    
    public GameKlotski(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.GameKlotskiData>();
        _dataList = new System.Collections.Generic.List<Game.GameKlotskiData>();
        
        // A stored count of zero or less leaves the table empty; otherwise each pass consumes one
        // whole row from the buffer.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.GameKlotskiData _v;
            _v = Game.GameKlotskiData.DeserializeGameKlotskiData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.GameKlotskiData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.GameKlotskiData> DataList => _dataList;

    public Game.GameKlotskiData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.GameKlotskiData Get(int key) => _Get(key);
    public Game.GameKlotskiData this[int key] => _Get(key);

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
    
    private Game.GameKlotskiData _Get(int key)
    {
        // For key 4 the message is "GameKlotski --->4".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GameKlotski --->" + key);
        return _dataMap[key];
    }
}
}
