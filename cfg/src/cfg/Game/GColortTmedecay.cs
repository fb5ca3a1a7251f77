/*
 * Indexes GColortTmedecayData rows by their Id and keeps the same objects in a list in buffer
 * order and in a dictionary. The constructor reads the whole table, and Resolve and TranslateText
 * then visit each row. Get and the indexer throw for an unknown Id, while GetOrDefault returns
 * null.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{

public class GColortTmedecay
{
    private readonly System.Collections.Generic.Dictionary<int, Game.GColortTmedecayData> _dataMap;
    private readonly System.Collections.Generic.List<Game.GColortTmedecayData> _dataList;
    
    public GColortTmedecay(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.GColortTmedecayData>();
        _dataList = new System.Collections.Generic.List<Game.GColortTmedecayData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.GColortTmedecayData _v;
            _v = Game.GColortTmedecayData.DeserializeGColortTmedecayData(_buf);
            _dataList.Add(_v);
            // Rows are keyed by Id rather than by a Key field. A repeated Id makes Dictionary.Add
            // throw, so the table fails to load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.GColortTmedecayData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.GColortTmedecayData> DataList => _dataList;

    public Game.GColortTmedecayData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.GColortTmedecayData Get(int key) => _Get(key);
    public Game.GColortTmedecayData this[int key] => _Get(key);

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
    
    private Game.GColortTmedecayData _Get(int key)
    {
        // ContainsKey is checked before the indexer; the exception message carries the table name
        // and the missing key.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GColortTmedecay --->" + key);
        return _dataMap[key];
    }
}
}
