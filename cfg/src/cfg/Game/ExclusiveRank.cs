/*
 * Loads ExclusiveRankData rows into a list, then builds a second-pass index keyed on the
 * (Weaponid, Rank) pair. Only a null-returning Get is offered; Resolve and TranslateText forward
 * to each row in list order.
 */
namespace cfg.Game
{
using System;

public class ExclusiveRank
{
    private readonly System.Collections.Generic.List<ExclusiveRankData> _dataList;
    private System.Collections.Generic.Dictionary<(string Weaponid, int Rank), ExclusiveRankData> _dataMapUnion;
    
    public ExclusiveRank(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<ExclusiveRankData>();
        // A count of zero or less gives an empty list and an empty index.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ExclusiveRankData _v;
            _v = ExclusiveRankData.DeserializeExclusiveRankData(_buf);
            _dataList.Add(_v);
        }
        
        _dataMapUnion = new System.Collections.Generic.Dictionary<(string Weaponid, int Rank), ExclusiveRankData>();
        foreach (var _v in _dataList)
        {
            // Two rows sharing both Weaponid and Rank make Add throw ArgumentException; rows
            // differing in either part coexist, e.g. ("w1", 1) and ("w1", 2).
            _dataMapUnion.Add((_v.Weaponid, _v.Rank), _v);
        }
    }

    public System.Collections.Generic.List<ExclusiveRankData> DataList => _dataList;

    public ExclusiveRankData Get(string weaponid, int rank)
    {
        return _dataMapUnion.TryGetValue((weaponid, rank), out var v) ? v : null;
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
