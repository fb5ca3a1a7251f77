/*
 * Loads search task rows from a ByteBuf, keyed by Taskid. Each SearchitemAllData holds three ints
 * followed by two int lists, Point and Pointweight, and each list is prefixed by its own count.
 * Rows hold no references and no text, so Resolve and TranslateText on the table reach each row
 * without effect.
 */
namespace cfg.Game
{
public class SearchitemAll
{
    private readonly System.Collections.Generic.Dictionary<int, SearchitemAllData> _dataMap;
    private readonly System.Collections.Generic.List<SearchitemAllData> _dataList;
    
    public SearchitemAll(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SearchitemAllData>();
        _dataList = new System.Collections.Generic.List<SearchitemAllData>();
        
        // A row count of zero or less produces an empty table.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SearchitemAllData _v;
            _v = SearchitemAllData.DeserializeSearchitemAllData(_buf);
            _dataList.Add(_v);
            // A repeated Taskid makes Dictionary.Add throw ArgumentException and ends
            // construction.
            _dataMap.Add(_v.Taskid, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, SearchitemAllData> DataMap => _dataMap;
    public System.Collections.Generic.List<SearchitemAllData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Taskid instead of throwing.
    /// </summary>
    public SearchitemAllData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SearchitemAllData Get(int key) => _Get(key);
    public SearchitemAllData this[int key] => _Get(key);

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

    SearchitemAllData _Get(int key)
    {
        // For example, key 9 gives the message "SearchitemAll --->9".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SearchitemAll --->" + key);
        return _dataMap[key];
    }
}

public sealed class SearchitemAllData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -125323084;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// After Taskid, Tasktype and Pointnum, the Point list and then the Pointweight list are read.
    /// Math.Min caps each list's count at _buf.Size, so a declared count of 1000 with a Size of 40
    /// reads only 40 ints. The two counts are read separately, so the lists can differ in length
    /// from each other and from Pointnum.
    /// </summary>
    public SearchitemAllData(Bright.Serialization.ByteBuf _buf) 
    {
        Taskid = _buf.ReadInt();
        Tasktype = _buf.ReadInt();
        Pointnum = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Point = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;_e = _buf.ReadInt(); Point.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Pointweight = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;_e = _buf.ReadInt(); Pointweight.Add(_e);}}
    }

    public static SearchitemAllData DeserializeSearchitemAllData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.SearchitemAllData(_buf);
    }

    public int Taskid { get; private set; }
    public int Tasktype { get; private set; }
    public int Pointnum { get; private set; }
    public System.Collections.Generic.List<int> Point { get; private set; }
    public System.Collections.Generic.List<int> Pointweight { get; private set; }

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }
    
    /// <summary>
    /// Both lists are rendered through StringUtil.CollectionToString, and a comma comes before the
    /// closing brace.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Taskid:" + Taskid + ","
        + "Tasktype:" + Tasktype + ","
        + "Pointnum:" + Pointnum + ","
        + "Point:" + Bright.Common.StringUtil.CollectionToString(Point) + ","
        + "Pointweight:" + Bright.Common.StringUtil.CollectionToString(Pointweight) + ","
        + "}";
    }
}
}
