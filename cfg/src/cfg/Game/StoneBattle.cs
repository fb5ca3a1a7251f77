/*
 * Loads StoneBattleData rows from a ByteBuf into a list in read order and a dictionary keyed by
 * BattleStageId. GetOrDefault returns null when an id is absent, while Get and the indexer throw
 * KeyNotFoundException. Resolve and TranslateText pass the tables or the translator to every row
 * in list order.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public class StoneBattle
{
    public StoneBattle(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, StoneBattleData>();
        _dataList = new System.Collections.Generic.List<StoneBattleData>();
        
        // A read size of zero or less leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            StoneBattleData _v;
            _v = StoneBattleData.DeserializeStoneBattleData(_buf);
            _dataList.Add(_v);
            // Two rows with the same BattleStageId make Add throw, which stops the load.
            _dataMap.Add(_v.BattleStageId, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, StoneBattleData> DataMap => _dataMap;
    public System.Collections.Generic.List<StoneBattleData> DataList => _dataList;

    public StoneBattleData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StoneBattleData Get(int key) => _Get(key);
    public StoneBattleData this[int key] => _Get(key);

    
    private readonly System.Collections.Generic.Dictionary<int, StoneBattleData> _dataMap;
    private readonly System.Collections.Generic.List<StoneBattleData> _dataList;
    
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

    private StoneBattleData _Get(int key)
    {
        // For example, a missing key 100 throws "StoneBattle --->100".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("StoneBattle --->" + key);
        return _dataMap[key];
    }
}

}
