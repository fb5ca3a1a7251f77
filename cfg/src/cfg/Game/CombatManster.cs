/*
 * Holds CombatMansterData rows read from a ByteBuf, in file order in a list and by Id in a
 * dictionary, and forwards Resolve and TranslateText to every row. The constructor reads a count
 * and then that many rows. A repeated Id makes Dictionary.Add throw, and a count of 0 leaves the
 * table empty.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;




namespace cfg.Game
{

public class CombatManster
{
    private readonly System.Collections.Generic.Dictionary<int, Game.CombatMansterData> _dataMap;
    private readonly System.Collections.Generic.List<Game.CombatMansterData> _dataList;
    
    public CombatManster(ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.CombatMansterData>();
        _dataList = new System.Collections.Generic.List<Game.CombatMansterData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.CombatMansterData _v;
            _v = Game.CombatMansterData.DeserializeCombatMansterData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.CombatMansterData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.CombatMansterData> DataList => _dataList;

    /// <summary>
    /// Returns null when the Id is absent. Get and the indexer throw KeyNotFoundException with
    /// "CombatManster ---&gt;" plus the Id.
    /// </summary>
    public Game.CombatMansterData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.CombatMansterData Get(int key) => _Get(key);
    public Game.CombatMansterData this[int key] => _Get(key);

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

    private Game.CombatMansterData _Get(int key) { if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CombatManster --->" + key); return _dataMap[key]; }
}

}
