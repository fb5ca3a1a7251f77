/*
 * Loads SmithyProficiencyData rows from a ByteBuf into a list, then indexes them by the pair
 * (ReelId, ProficiencyLv). A lookup takes both parts of the key and returns null when the pair is
 * absent. There is no single-key map and no getter that throws.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public class SmithyProficiency
{
    public SmithyProficiency(ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<SmithyProficiencyData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SmithyProficiencyData _v;
            _v = SmithyProficiencyData.DeserializeSmithyProficiencyData(_buf);
            _dataList.Add(_v);
        }
        // The map is built only after all rows are read, from the finished list.
        _dataMapUnion = new System.Collections.Generic.Dictionary<ValueTuple<int, int>, SmithyProficiencyData>();
        foreach(var _v in _dataList)
        {
            // A repeated (ReelId, ProficiencyLv) pair makes Add throw. Rows with the same ReelId
            // but different levels, such as (5,1) and (5,2), are both kept.
            _dataMapUnion.Add((_v.ReelId, _v.ProficiencyLv), _v);
        }
    }

    public System.Collections.Generic.List<SmithyProficiencyData> DataList => _dataList;

    /// <summary>
    /// The arguments are reelId first, then the level, matching the tuple stored above.
    /// </summary>
    public SmithyProficiencyData Get(int reelId, int proficiency_lv) => _dataMapUnion.TryGetValue((reelId, proficiency_lv), out var v) ? v : null;

    private readonly System.Collections.Generic.List<SmithyProficiencyData> _dataList;
    
    private System.Collections.Generic.Dictionary<ValueTuple<int, int>, SmithyProficiencyData> _dataMapUnion;
    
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
