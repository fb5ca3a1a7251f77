/*
 * Loads the challenge NPC table from a ByteBuf, storing each ArenaChallengeNpcData in a list in
 * stream order and in a dictionary keyed by Id. Population happens only in the constructor, and
 * later calls only read the two collections. Resolve and TranslateText visit each record in list
 * order. Get and the indexer throw for unknown keys, whereas GetOrDefault returns null.
 */
using cfg.Game;

namespace cfg.Game
{
public class ArenaChallengeNpc
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.ArenaChallengeNpcData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.ArenaChallengeNpcData> _dataList;
    
    public ArenaChallengeNpc(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.ArenaChallengeNpcData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.ArenaChallengeNpcData>();
        
        // The first size read sets how many records follow, and zero leaves the table empty. Two
        // records with the same Id cause Dictionary.Add to throw ArgumentException.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.ArenaChallengeNpcData _v;
            _v = cfg.Game.ArenaChallengeNpcData.DeserializeArenaChallengeNpcData(_buf);  
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
   
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.ArenaChallengeNpcData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.ArenaChallengeNpcData> DataList => _dataList;

    /// <summary>
    /// Callers get null rather than an exception when the Id is absent.
    /// </summary>
    public cfg.Game.ArenaChallengeNpcData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.ArenaChallengeNpcData Get(int key) => _Get(key);
    public cfg.Game.ArenaChallengeNpcData this[int key] => _Get(key);
    
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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
    
   
    private cfg.Game.ArenaChallengeNpcData _Get(int key)
    {
        // A lookup of Id 12 that fails throws KeyNotFoundException with the message
        // "ArenaChallengeNpc --->12".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ArenaChallengeNpc --->" + key);
        return _dataMap[key];
    }

}

}
