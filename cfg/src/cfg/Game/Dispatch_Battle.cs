/*
 * Loads Dispatch_BattleData rows from a ByteBuf after a size prefix, keeping them in a list in
 * stream order and in a dictionary keyed by Id. Get and the indexer throw KeyNotFoundException
 * naming this table and the key when an id is absent, while GetOrDefault returns null instead.
 * Resolve and TranslateText are forwarded to every row in list order.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
public class Dispatch_Battle
{
    private readonly System.Collections.Generic.Dictionary<int, Game.Dispatch_BattleData> _dataMap;
    private readonly System.Collections.Generic.List<Game.Dispatch_BattleData> _dataList;
    
    public Dispatch_Battle(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.Dispatch_BattleData>();
        _dataList = new System.Collections.Generic.List<Game.Dispatch_BattleData>();
        
        // A size of zero or less leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.Dispatch_BattleData _v;
            _v = Game.Dispatch_BattleData.DeserializeDispatch_BattleData(_buf);
            _dataList.Add(_v);
            // Adding to the dictionary throws on a repeated Id, after that row has already been
            // appended to the list.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.Dispatch_BattleData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.Dispatch_BattleData> DataList => _dataList;

    public Game.Dispatch_BattleData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.Dispatch_BattleData Get(int key) => _Get(key);


    public Game.Dispatch_BattleData this[int key] => _Get(key);

    private Game.Dispatch_BattleData _Get(int key) 
    { 
        if(!_dataMap.ContainsKey(key)){ throw new System.Collections.Generic.KeyNotFoundException("Dispatch_Battle --->"+ key); }
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
}
}
