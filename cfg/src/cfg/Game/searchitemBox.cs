/*
 * Loads search item box rows from a ByteBuf, keyed by Id. Each SearchitemBoxData holds an
 * ESearchItemType, a list of strings in Name, and two ints. The strings carry no localization
 * keys, so TranslateText, like Resolve, reaches every row and changes nothing.
 */
namespace cfg.Game
{
public class SearchitemBox
{
    private readonly System.Collections.Generic.Dictionary<int, SearchitemBoxData> _dataMap;
    private readonly System.Collections.Generic.List<SearchitemBoxData> _dataList;
    
    public SearchitemBox(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SearchitemBoxData>();
        _dataList = new System.Collections.Generic.List<SearchitemBoxData>();
        
        // A row count of zero or less produces an empty table.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SearchitemBoxData _v;
            _v = SearchitemBoxData.DeserializeSearchitemBoxData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, so no table is returned.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, SearchitemBoxData> DataMap => _dataMap;
    public System.Collections.Generic.List<SearchitemBoxData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown Id, whereas Get and the indexer throw.
    /// </summary>
    public SearchitemBoxData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SearchitemBoxData Get(int key) => _Get(key);
    public SearchitemBoxData this[int key] => _Get(key);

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

    SearchitemBoxData _Get(int key)
    {
        // For example, key 11 gives the message "SearchitemBox --->11".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SearchitemBox --->" + key);
        return _dataMap[key];
    }
}

public sealed class SearchitemBoxData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 859150302;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The order is Id, then Type as a plain int cast, then the Name list with its count capped at
    /// _buf.Size, then Drown and Pointweight. This order must match the serialized row.
    /// </summary>
    public SearchitemBoxData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Type = (cfg.TEnum.ESearchItemType)_buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Name = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;_e = _buf.ReadString(); Name.Add(_e);}}
        Drown = _buf.ReadInt();
        Pointweight = _buf.ReadInt();
    }

    public static SearchitemBoxData DeserializeSearchitemBoxData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.SearchitemBoxData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.ESearchItemType Type { get; private set; }
    public System.Collections.Generic.List<string> Name { get; private set; }
    public int Drown { get; private set; }
    public int Pointweight { get; private set; }

    /// <summary>
    /// Both bodies are empty because Name holds plain strings without keys and no field refers to
    /// another table.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }
    
    public override string ToString()
    {
        // Name is rendered through CollectionToString, and a comma precedes the closing brace.
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Name:" + Bright.Common.StringUtil.CollectionToString(Name) + ","
        + "Drown:" + Drown + ","
        + "Pointweight:" + Pointweight + ","
        + "}";
    }
}
}
