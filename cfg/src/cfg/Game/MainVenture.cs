/*
 * Loads MainVentureData rows into a list, then indexes them by the pair (Chapterid, Pos). Get
 * returns null when the pair is absent; this table has no Id map and no lookup that throws.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

public class MainVenture
{
    private readonly List<MainVentureData> _dataList;
    private Dictionary<(int,int), MainVentureData> _dataMapUnion;
    
    public MainVenture(ByteBuf _buf)
    {
        _dataList = new List<MainVentureData>();
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MainVentureData _v;
            _v = MainVentureData.DeserializeMainVentureData(_buf);
            _dataList.Add(_v);
        }
        
        // The map is filled only after all rows are read; a repeated (Chapterid, Pos) pair makes
        // Dictionary.Add throw, while one Chapterid with different Pos values, such as (3,1) and
        // (3,2), is allowed.
        _dataMapUnion = new Dictionary<(int,int), MainVentureData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.Chapterid, _v.Pos), _v);
        }
    }

    public List<MainVentureData> DataList => _dataList;
    
    public MainVentureData Get(int chapterid, int pos) => _dataMapUnion.TryGetValue((chapterid, pos), out var v) ? v : null;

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
    

}
}
