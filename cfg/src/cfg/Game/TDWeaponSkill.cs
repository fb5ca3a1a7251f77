/*
 * Loads TDWeaponSkillData rows from a ByteBuf into a read-order list and a dictionary keyed by
 * SkillId; both collections share the same objects. Resolve and TranslateText forward to each row
 * in list order, and lookups go through the dictionary.
 */
namespace cfg.Game
{ 
public class TDWeaponSkill
{
    private readonly System.Collections.Generic.Dictionary<int, TDWeaponSkillData> _dataMap;
    private readonly System.Collections.Generic.List<TDWeaponSkillData> _dataList;
    
    public TDWeaponSkill(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, TDWeaponSkillData>();
        _dataList = new System.Collections.Generic.List<TDWeaponSkillData>();
        
        // A leading size gives the row count; zero or less yields an empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TDWeaponSkillData _v;
            _v = TDWeaponSkillData.DeserializeTDWeaponSkillData(_buf);
            _dataList.Add(_v);
            // Rows are keyed by SkillId, so two rows with the same SkillId make Dictionary.Add
            // throw, even when they differ in SkillGroup or SubSkillId.
            _dataMap.Add(_v.SkillId, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, TDWeaponSkillData> DataMap => _dataMap;
    public System.Collections.Generic.List<TDWeaponSkillData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown SkillId. Get and the indexer throw KeyNotFoundException with
    /// "TDWeaponSkill ---&gt;" plus the key.
    /// </summary>
    public TDWeaponSkillData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TDWeaponSkillData Get(int key) => _Get(key);
    public TDWeaponSkillData this[int key] => _Get(key);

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

    private TDWeaponSkillData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("TDWeaponSkill --->" + key); 
        return _dataMap[key];
    }
}
} 
