/*
 * Loads the skill property table and indexes its rows by the pair (ProType, GroupId) rather than
 * by a single id. The constructor first reads every row into DataList, then builds the tuple-keyed
 * map from that list. Get looks up a pair, and Resolve and TranslateText forward to each row.
 */
namespace cfg.Game 
{

public class SkillProperty
{
    private readonly System.Collections.Generic.List<Game.SkillPropertyData> _dataList;
    private System.Collections.Generic.Dictionary<(PropertyType, int), Game.SkillPropertyData> _dataMapUnion;
    
    public SkillProperty(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<Game.SkillPropertyData>();
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.SkillPropertyData _v;
            _v = Game.SkillPropertyData.DeserializeSkillPropertyData(_buf);
            _dataList.Add(_v);
        }
        _dataMapUnion = new System.Collections.Generic.Dictionary<(PropertyType, int), Game.SkillPropertyData>();
        foreach(var _v in _dataList)
        {
            // A second row with the same (ProType, GroupId) makes Dictionary.Add throw, which
            // aborts the load.
            _dataMapUnion.Add((_v.ProType, _v.GroupId), _v);
        }
    }

    public System.Collections.Generic.List<Game.SkillPropertyData> DataList => _dataList;

    /// <summary>
    /// There is no throwing getter here: a pair that no row uses, for example an unused GroupId,
    /// returns null.
    /// </summary>
    public Game.SkillPropertyData Get(PropertyType ProType, int GroupId)
    {
        return _dataMapUnion.TryGetValue((ProType, GroupId), out var v) ? v : null;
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
