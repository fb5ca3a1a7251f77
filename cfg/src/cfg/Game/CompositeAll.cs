/*
 * Holds CompositeAllData rows read from a ByteBuf, in file order in a list and by Id in a
 * dictionary, and forwards Resolve and TranslateText to every row in list order. The constructor
 * reads a count and then that many rows. A repeated Id makes Dictionary.Add throw.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;





namespace cfg.Game
{

public class CompositeAll
{
    private readonly System.Collections.Generic.Dictionary<int, Game.CompositeAllData> _dataMap;
    private readonly System.Collections.Generic.List<Game.CompositeAllData> _dataList;
    
    public CompositeAll(ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.CompositeAllData>();
        _dataList = new System.Collections.Generic.List<Game.CompositeAllData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.CompositeAllData _v;
            _v = Game.CompositeAllData.DeserializeCompositeAllData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.CompositeAllData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.CompositeAllData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown Id. Get and the indexer throw KeyNotFoundException with
    /// "CompositeAll ---&gt;" plus the Id.
    /// </summary>
    public Game.CompositeAllData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.CompositeAllData Get(int key) => _Get(key);
    public Game.CompositeAllData this[int key] => _Get(key);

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

    private Game.CompositeAllData _Get(int key) { if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CompositeAll --->" + key); return _dataMap[key]; }
}

}
