/*
 * Builds an int-keyed lookup of GColorGetfractionData rows from one buffer and exposes the rows
 * both in read order and by Key. Resolve and TranslateText forward to every row, so they run on
 * whatever the constructor loaded. Get and the indexer throw on a missing key, while GetOrDefault
 * returns null.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{

public class GColorGetfraction
{
    private readonly System.Collections.Generic.Dictionary<int, Game.GColorGetfractionData> _dataMap;
    private readonly System.Collections.Generic.List<Game.GColorGetfractionData> _dataList;
    
    public GColorGetfraction(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.GColorGetfractionData>();
        _dataList = new System.Collections.Generic.List<Game.GColorGetfractionData>();
        
        // ReadSize gives the row count; zero or a negative count leaves both collections empty.
        // Dictionary.Add throws ArgumentException if two rows share a Key, so keys in the data
        // must be unique.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.GColorGetfractionData _v;
            _v = Game.GColorGetfractionData.DeserializeGColorGetfractionData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.GColorGetfractionData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.GColorGetfractionData> DataList => _dataList;

    public Game.GColorGetfractionData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.GColorGetfractionData Get(int key) => _Get(key);
    public Game.GColorGetfractionData this[int key] => _Get(key);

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
    
    private Game.GColorGetfractionData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GColorGetfraction --->" + key);
        return _dataMap[key];
    }
}
}
