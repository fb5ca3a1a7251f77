/*
 * Loads the passive skill table. The constructor reads a row count, deserializes that many
 * SkillPassiveData rows from the same buffer, and stores each row both in DataList in load order
 * and in DataMap by Id, sharing the same objects. Lookups go through the map, while Resolve and
 * TranslateText walk the list and forward to every row.
 */
namespace cfg.Game 
{

public class SkillPassive
{
    private readonly System.Collections.Generic.Dictionary<int, Game.SkillPassiveData> _dataMap;
    private readonly System.Collections.Generic.List<Game.SkillPassiveData> _dataList;
    
    public SkillPassive(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.SkillPassiveData>();
        _dataList = new System.Collections.Generic.List<Game.SkillPassiveData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.SkillPassiveData _v;
            _v = Game.SkillPassiveData.DeserializeSkillPassiveData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Id, so a table holding two
            // rows with the same Id fails to load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.SkillPassiveData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.SkillPassiveData> DataList => _dataList;

    /// <summary>
    /// GetOrDefault returns null for a missing key, while Get and the indexer throw. For example,
    /// with no row for Id 7, Get(7) throws KeyNotFoundException with the message "SkillPassive
    /// ---&gt;7".
    /// </summary>
    public Game.SkillPassiveData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.SkillPassiveData Get(int key) => _Get(key);
    public Game.SkillPassiveData this[int key] => _Get(key);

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
    
    private Game.SkillPassiveData _Get(int key)
    {
        // Checks ContainsKey first so a miss raises an exception that names this table and the
        // key.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SkillPassive --->" + key);
        return _dataMap[key];
    }
}

}
