/*
 * Loads favorability rows into a list, then builds a second index keyed by the pair of Hid and
 * FavorLv, so one hero level is found in a single lookup. Resolve and TranslateText are passed to
 * each row in list order.
 */
namespace cfg.Game
{

public class Favorability
{
    private readonly System.Collections.Generic.List<FavorabilityData> _dataList;
    private System.Collections.Generic.Dictionary<(string, int), FavorabilityData> _dataMapUnion;

    public Favorability(Bright.Serialization.ByteBuf _buf) 
    {
        _dataList = new System.Collections.Generic.List<FavorabilityData>();

        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            FavorabilityData _v;
            _v = FavorabilityData.DeserializeFavorabilityData(_buf);
            _dataList.Add(_v);
        }
        // The index is filled only after every row is read. A repeated (Hid, FavorLv) pair makes
        // Add throw ArgumentException and stops construction.
        _dataMapUnion = new System.Collections.Generic.Dictionary<(string, int), FavorabilityData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.Hid, _v.FavorLv), _v);
        }
    }

    public System.Collections.Generic.List<FavorabilityData> DataList => _dataList;

    /// <summary>
    /// A missing pair returns null instead of throwing; for example, asking for a level that no row
    /// has for that Hid yields null.
    /// </summary>
    public FavorabilityData Get(string hid, int favor_lv) => _dataMapUnion.TryGetValue((hid, favor_lv), out var __v) ? __v : null; 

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

} // end of namespace cfg.Game
