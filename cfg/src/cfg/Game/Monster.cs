/*
 * Turns a ByteBuf into a table of MonsterData. After a row count is read, each row is
 * deserialized, appended to a list, and indexed in a dictionary by MonsterId.
 */
using System.Collections.Generic;


namespace cfg.Game
{
public class Monster
{
    private readonly Dictionary<int, MonsterData> _dataMap;
    private readonly List<MonsterData> _dataList;
    
    public Monster(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, MonsterData>();
        _dataList = new List<MonsterData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MonsterData _v;
            _v = MonsterData.DeserializeMonsterData(_buf);
            _dataList.Add(_v);
            // A MonsterId that appears twice makes Dictionary.Add throw ArgumentException, so ids
            // must be unique in the data.
            _dataMap.Add(_v.MonsterId, _v);
        }
    }

    public Dictionary<int, MonsterData> DataMap => _dataMap;
    public List<MonsterData> DataList => _dataList;

    /// <summary>
    /// GetOrDefault returns null for an unknown id. Get and the indexer throw KeyNotFoundException
    /// instead, with a message such as "Monster ---&gt;42".
    /// </summary>
    public MonsterData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MonsterData Get(int key) => _Get(key);
    public MonsterData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(MonsterData _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(MonsterData _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private MonsterData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Monster --->" + key);
        return _dataMap[key];
    }
}

}
