/*
 * Loads Dispatch_LvData rows from a ByteBuf after a size prefix. Rows go into a list in stream
 * order and into a dictionary keyed by Lv rather than by an id. Lookups by level go through the
 * dictionary: GetOrDefault returns null for a missing level, while Get and the indexer throw
 * KeyNotFoundException.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
public class Dispatch_Lv
{
    private readonly System.Collections.Generic.Dictionary<int, Game.Dispatch_LvData> _dataMap;
    private readonly System.Collections.Generic.List<Game.Dispatch_LvData> _dataList;
    
    public Dispatch_Lv(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.Dispatch_LvData>();
        _dataList = new System.Collections.Generic.List<Game.Dispatch_LvData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.Dispatch_LvData _v;
            _v = Game.Dispatch_LvData.DeserializeDispatch_LvData(_buf);
            _dataList.Add(_v);
            // The key is the Lv field, so two rows with the same level make Dictionary.Add throw
            // and abort loading.
            _dataMap.Add(_v.Lv, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.Dispatch_LvData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.Dispatch_LvData> DataList => _dataList;

    public Game.Dispatch_LvData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.Dispatch_LvData Get(int key) => _Get(key);


    public Game.Dispatch_LvData this[int key] => _Get(key);

    private Game.Dispatch_LvData _Get(int key) 
    { 
        if(!_dataMap.ContainsKey(key)){ throw new System.Collections.Generic.KeyNotFoundException("Dispatch_Lv --->"+ key); }
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    /// <summary>
    /// Forwards the translator to every row, although each Dispatch_LvData.TranslateText has an
    /// empty body.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
}
}
