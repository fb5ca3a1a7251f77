/*
 * Holds CombatLevelData rows read from a ByteBuf, in file order in a list and by Id in a
 * dictionary, and forwards Resolve and TranslateText to each row in list order. The constructor
 * reads a count and then that many rows. A repeated Id makes Dictionary.Add throw.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;




namespace cfg.Game
{

public class CombatLevel
{
    private readonly System.Collections.Generic.Dictionary<int, Game.CombatLevelData> _dataMap;
    private readonly System.Collections.Generic.List<Game.CombatLevelData> _dataList;
    
    public CombatLevel(ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.CombatLevelData>();
        _dataList = new System.Collections.Generic.List<Game.CombatLevelData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.CombatLevelData _v;
            _v = Game.CombatLevelData.DeserializeCombatLevelData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.CombatLevelData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.CombatLevelData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id. Get and the indexer throw KeyNotFoundException with
    /// "CombatLevel ---&gt;" plus the Id.
    /// </summary>
    public Game.CombatLevelData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.CombatLevelData Get(int key) => _Get(key);
    public Game.CombatLevelData this[int key] => _Get(key);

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

    private Game.CombatLevelData _Get(int key) { if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CombatLevel --->" + key); return _dataMap[key]; }
}

}
