/*
 * Loads the caravan battle table: a count read with ReadSize, then that many CaravanBattleData
 * rows. Each row is stored in a list in stream order and in a dictionary keyed by Id. Both
 * collections are exposed directly through DataMap and DataList.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public class CaravanBattle
{
    private readonly Dictionary<int, CaravanBattleData> _dataMap;
    private readonly List<CaravanBattleData> _dataList;
    
    public CaravanBattle(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, Game.CaravanBattleData>();
        _dataList = new List<Game.CaravanBattleData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.CaravanBattleData _v;
            _v = Game.CaravanBattleData.DeserializeCaravanBattleData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a repeated Id, so a duplicate stops construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, Game.CaravanBattleData> DataMap => _dataMap;
    public List<Game.CaravanBattleData> DataList => _dataList;

    public Game.CaravanBattleData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.CaravanBattleData Get(int key) => _Get(key);
    public Game.CaravanBattleData this[int key] => _Get(key);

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

    private Game.CaravanBattleData _Get(int key)
    {
        // A missing Id throws KeyNotFoundException naming the table, e.g. "CaravanBattle --->9".
        // GetOrDefault returns null instead.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CaravanBattle --->" + key);
        return _dataMap[key];
    }
}
}
