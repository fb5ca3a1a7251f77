/*
 * Loads every PuggsyFightData row from a ByteBuf into an ordered list and a dictionary keyed by
 * BossId. Lookups use the dictionary, and Resolve and TranslateText forward to each row in stored
 * order.
 */
using Bright.Serialization;

namespace cfg.Game {

public class PuggsyFight 
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.PuggsyFightData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PuggsyFightData> _dataList;
    
    public PuggsyFight(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.PuggsyFightData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PuggsyFightData>();
        
        // A zero or negative stored count leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PuggsyFightData _v;
            _v = cfg.Game.PuggsyFightData.DeserializePuggsyFightData(_buf);
            _dataList.Add(_v);
            // Keyed by BossId. Dictionary.Add throws ArgumentException on a repeated BossId, so a
            // duplicate aborts the load.
            _dataMap.Add(_v.BossId, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.PuggsyFightData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PuggsyFightData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, whereas Get and the indexer throw.
    /// </summary>
    public cfg.Game.PuggsyFightData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PuggsyFightData Get(int key) => _Get(key);
    public cfg.Game.PuggsyFightData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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

    private cfg.Game.PuggsyFightData _Get(int key)
    {
        // For example, a missing key 9 throws KeyNotFoundException with the message "PuggsyFight
        // --->9".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PuggsyFight --->" + key);
        return _dataMap[key];
    }      
}

}
