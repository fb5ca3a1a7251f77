/*
 * Loads SmithyToolData rows from a ByteBuf and indexes them by the pair (SkillType, SkillLv), so a
 * row is found by type and level together. Get returns null for a missing pair. The list keeps
 * read order for Resolve and TranslateText.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public class SmithyTool
{
    public SmithyTool(ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<SmithyToolData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SmithyToolData _v;
            _v = SmithyToolData.DeserializeSmithyToolData(_buf);
            _dataList.Add(_v);
        }
        // The map is built after every row has been read.
        _dataMapUnion = new System.Collections.Generic.Dictionary<ValueTuple<cfg.TEnum.EToolType, int>, SmithyToolData>();
        foreach(var _v in _dataList)
        {
            // Rows with the same SkillType and different SkillLv values are allowed, but a
            // repeated pair throws from Add.
            _dataMapUnion.Add((_v.SkillType, _v.SkillLv), _v);
        }
    }

    public System.Collections.Generic.List<SmithyToolData> DataList => _dataList;

    /// <summary>
    /// Both the enum and the level must match the stored tuple.
    /// </summary>
    public SmithyToolData Get(cfg.TEnum.EToolType skill_type, int skill_lv) => _dataMapUnion.TryGetValue((skill_type, skill_lv), out var v) ? v : null;

    private readonly System.Collections.Generic.List<SmithyToolData> _dataList;
    
    private System.Collections.Generic.Dictionary<ValueTuple<cfg.TEnum.EToolType, int>, SmithyToolData> _dataMapUnion;
    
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
