/*
 * Loads the TDMonster table from a ByteBuf: a count, then that many TDMonsterData records built
 * through DeserializeTDMonsterData. The records are kept in read order in DataList and by NpcId in
 * DataMap, over the same instances. Resolve and TranslateText forward to every record in list
 * order.
 */
using System;
using Bright.Serialization;
using cfg.Game;
using System.Collections.Generic;



namespace cfg.TD
{

public class TDMonster
{
    private readonly Dictionary<int, TDMonsterData> _dataMap;
    private readonly List<TDMonsterData> _dataList;
    
    public TDMonster(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, TDMonsterData>();
        _dataList = new List<TDMonsterData>();
        
        // A count of zero or below reads nothing; a repeated NpcId makes Dictionary.Add throw
        // ArgumentException.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TDMonsterData _v;
            _v = TDMonsterData.DeserializeTDMonsterData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.NpcId, _v);
        }
   
    }

    public Dictionary<int, TDMonsterData> DataMap => _dataMap;
    public List<TDMonsterData> DataList => _dataList;

    public TDMonsterData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TDMonsterData Get(int key) => _Get(key);
    public TDMonsterData this[int key] => _Get(key);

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

    private TDMonsterData _Get(int key)
    {
        // A missing NpcId throws KeyNotFoundException, as in "TDMonster --->9"; GetOrDefault
        // returns null.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("TDMonster --->" + key);
        return _dataMap[key];
    } 
}

} // end of namespace cfg.TD
