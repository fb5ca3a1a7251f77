/*
 * Loads ExclusiveStarData rows into a list and then indexes them by the (Weaponid, Star) pair in a
 * second pass. Get returns null for an absent pair rather than throwing; Resolve and TranslateText
 * forward to every row in list order.
 */
namespace cfg.Game
{
using System;

public class ExclusiveStar
{
    private readonly System.Collections.Generic.List<ExclusiveStarData> _dataList;
    private System.Collections.Generic.Dictionary<(string Weaponid, int Star), ExclusiveStarData> _dataMapUnion;
    
    public ExclusiveStar(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<ExclusiveStarData>();
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ExclusiveStarData _v;
            _v = ExclusiveStarData.DeserializeExclusiveStarData(_buf);
            _dataList.Add(_v);
        }
        
        _dataMapUnion = new System.Collections.Generic.Dictionary<(string Weaponid, int Star), ExclusiveStarData>();
        foreach (var _v in _dataList)
        {
            // A duplicate (Weaponid, Star) pair makes Add throw ArgumentException, aborting
            // construction after the list is already filled.
            _dataMapUnion.Add((_v.Weaponid, _v.Star), _v);
        }
    }

    public System.Collections.Generic.List<ExclusiveStarData> DataList => _dataList;

    public ExclusiveStarData Get(string weaponid, int star)
    {
        // A null weaponid does not throw here because it sits inside a tuple key; it simply finds
        // no match unless a row has a null Weaponid.
        return _dataMapUnion.TryGetValue((weaponid, star), out var v) ? v : null;
    }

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
}

}
