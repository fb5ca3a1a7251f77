/*
 * Holds the 美食 table rows read from a ByteBuf and indexes them by the pair of Type and Level. The
 * constructor first reads a count and that many rows into a list in stream order, and only then
 * builds the index from that list. Resolve and TranslateText pass the call on to every row in list
 * order.
 */
using Bright.Serialization;
namespace cfg.Game
{
public class Gourmet
{
    private readonly System.Collections.Generic.List<GourmetData> _dataList;
    
    /// <summary>
    /// Keyed by (Type, Level), and Id plays no part in the key. Two rows with the same Type and
    /// Level make the constructor's Add throw ArgumentException.
    /// </summary>
    private System.Collections.Generic.Dictionary<(int, int), GourmetData> _dataMapUnion;

    public Gourmet(ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<GourmetData>();
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            _dataList.Add(GourmetData.DeserializeGourmetData(_buf));
        }
        _dataMapUnion = new System.Collections.Generic.Dictionary<(int, int), GourmetData>();
        foreach(GourmetData _v in _dataList)
        {
            _dataMapUnion.Add((_v.Type, _v.Level), _v);
        }
    }

    public System.Collections.Generic.List<GourmetData> DataList => _dataList;


    /// <summary>
    /// Returns null rather than throwing when the pair is absent. For example, Get(3, 99) gives
    /// null when no row has Type 3 and Level 99.
    /// </summary>
    public GourmetData Get(int type, int level) => _dataMapUnion.TryGetValue((type, level), out var _v) ? _v : null;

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
