/*
 * Loads VikingBossSkillData rows from a ByteBuf into a list in read order and into a dictionary
 * keyed by Bossid alone. VikingBoss, by contrast, keys its rows by Bossid plus Difficulty. Resolve
 * and TranslateText pass their argument to every row in list order. GetOrDefault returns null on a
 * miss, while Get and the indexer throw.
 */
namespace cfg.Game
{
public class VikingBossSkill
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.VikingBossSkillData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.VikingBossSkillData> _dataList;
    
    public VikingBossSkill(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.VikingBossSkillData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.VikingBossSkillData>();
        
        // The row count comes first, and each loop pass reads one full row from the buffer.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.VikingBossSkillData _v;
            _v = cfg.Game.VikingBossSkillData.DeserializeVikingBossSkillData(_buf);
            _dataList.Add(_v);
            // Each Bossid may appear only once in this table, because a duplicate makes
            // Dictionary.Add throw ArgumentException.
            _dataMap.Add(_v.Bossid, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.VikingBossSkillData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.VikingBossSkillData> DataList => _dataList;

    public cfg.Game.VikingBossSkillData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.VikingBossSkillData Get(int key) => _Get(key);
    public cfg.Game.VikingBossSkillData this[int key] => _Get(key);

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

    private cfg.Game.VikingBossSkillData _Get(int key)
    {
        // For a missing Bossid 12, _Get throws KeyNotFoundException with "VikingBossSkill --->12".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("VikingBossSkill --->" + key.ToString());
        return _dataMap[key];
    }
}
} // end of namespace cfg.Game
