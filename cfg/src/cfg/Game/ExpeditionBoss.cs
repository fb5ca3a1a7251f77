/*
 * Reads ExpeditionBossData rows from a ByteBuf and indexes them by the int BossId, holding the
 * same objects in a read-order list and a dictionary. GetOrDefault returns null on a miss while
 * Get and the indexer throw; Resolve and TranslateText forward to every row.
 */
namespace cfg.Game
{
using System;

public class ExpeditionBoss
{
    private readonly System.Collections.Generic.Dictionary<int, ExpeditionBossData> _dataMap;
    private readonly System.Collections.Generic.List<ExpeditionBossData> _dataList;
    
    public ExpeditionBoss(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ExpeditionBossData>();
        _dataList = new System.Collections.Generic.List<ExpeditionBossData>();
        
        // A count of zero or less leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ExpeditionBossData _v;
            _v = ExpeditionBossData.DeserializeExpeditionBossData(_buf);
            _dataList.Add(_v);
            // A repeated BossId makes Add throw ArgumentException, aborting construction.
            _dataMap.Add(_v.BossId, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ExpeditionBossData> DataMap => _dataMap;
    public System.Collections.Generic.List<ExpeditionBossData> DataList => _dataList;

    public ExpeditionBossData GetOrDefault(int key) 
    {
        // Int keys cannot be null, so the only miss is an absent id.
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }
    
    public ExpeditionBossData Get(int key)
    {
        return _Get(key);
    }

    public ExpeditionBossData this[int key] => _Get(key);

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

    private ExpeditionBossData _Get(int key)
    {
        // A missing id throws KeyNotFoundException, e.g. 42 gives "ExpeditionBoss --->42".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ExpeditionBoss --->" + key);
        return _dataMap[key];
    }
}

}
