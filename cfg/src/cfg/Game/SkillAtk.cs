/*
 * Loads skill rows and indexes them by the pair (Id, Level), so one skill id can have a separate
 * row for each level. The list keeps rows in stream order for iteration. Only Get is offered for
 * lookup, and it returns null on a miss rather than throwing.
 */
namespace cfg.Game
{
public class SkillAtk
{
    private readonly System.Collections.Generic.List<SkillAtkData> _dataList;
    
    public SkillAtk(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<SkillAtkData>();
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SkillAtkData _v;
            _v = SkillAtkData.DeserializeSkillAtkData(_buf);
            _dataList.Add(_v);
        }
        // The map is filled after all rows are read. A repeated pair, such as two rows with Id 100
        // and Level 2, makes Add throw ArgumentException.
        _dataMapUnion = new System.Collections.Generic.Dictionary<(int, int), SkillAtkData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.Id, _v.Level), _v);
        }
    }

    public System.Collections.Generic.List<SkillAtkData> DataList => _dataList;
    
    private System.Collections.Generic.Dictionary<(int, int), SkillAtkData> _dataMapUnion;

    /// <summary>
    /// Both numbers must match. For example, Get(100, 9) returns null when the table holds only
    /// levels 1 to 5 of skill 100.
    /// </summary>
    public SkillAtkData Get(int id, int level)
    {
        return _dataMapUnion.TryGetValue((id, level), out var __v) ? __v : null;
    }
    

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
    
}

}
