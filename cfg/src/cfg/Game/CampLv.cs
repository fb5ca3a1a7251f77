/*
 * Loads the camp level table from a ByteBuf into a list in read order and a dictionary keyed by
 * Id. Resolve and TranslateText pass through to each row, and each row in turn passes them to its
 * reward.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public class CampLv
{
    private readonly Dictionary<int, CampLvData> _dataMap;
    private readonly List<CampLvData> _dataList;
    
    public CampLv(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, Game.CampLvData>();
        _dataList = new List<Game.CampLvData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.CampLvData _v;
            _v = Game.CampLvData.DeserializeCampLvData(_buf);
            _dataList.Add(_v);
            // A duplicate Id throws from Dictionary.Add, which fails the whole load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, Game.CampLvData> DataMap => _dataMap;
    public List<Game.CampLvData> DataList => _dataList;

    /// <summary>
    /// GetOrDefault returns null for an unknown Id. Get and the indexer throw KeyNotFoundException
    /// instead, e.g. "CampLv ---&gt;5".
    /// </summary>
    public Game.CampLvData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.CampLvData Get(int key) => _Get(key);
    public Game.CampLvData this[int key] => _Get(key);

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

    private Game.CampLvData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CampLv --->" + key);
        return _dataMap[key];
    }
}
}
