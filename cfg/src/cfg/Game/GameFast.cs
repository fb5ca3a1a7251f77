/*
 * Wraps the GameFastData rows read from one buffer in a Key-indexed dictionary plus a list in read
 * order, both holding the same objects. Resolve and TranslateText walk the list and forward to
 * each row, which in turn walks its Reward entries. Get and the indexer throw KeyNotFoundException
 * for an absent key, and GetOrDefault returns null instead.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{

public class GameFast
{
    private readonly System.Collections.Generic.Dictionary<int, Game.GameFastData> _dataMap;
    private readonly System.Collections.Generic.List<Game.GameFastData> _dataList;
    
    public GameFast(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.GameFastData>();
        _dataList = new System.Collections.Generic.List<Game.GameFastData>();
        
        // n counts down from the stored row count, so exactly that many rows are read; a count of
        // 0 yields an empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.GameFastData _v;
            _v = Game.GameFastData.DeserializeGameFastData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.GameFastData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.GameFastData> DataList => _dataList;

    public Game.GameFastData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.GameFastData Get(int key) => _Get(key);
    public Game.GameFastData this[int key] => _Get(key);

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
    
    private Game.GameFastData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GameFast --->" + key);
        return _dataMap[key];
    }
}
}
