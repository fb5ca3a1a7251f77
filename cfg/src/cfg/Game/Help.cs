/*
 * Loads the help table: it reads a count from the ByteBuf, then that many HelpData rows. Each row
 * is added both to a list in stream order and to a dictionary keyed by its Key string.
 * GetOrDefault returns null on a miss, while Get and the indexer throw. Resolve and TranslateText
 * forward to every row.
 */
using Bright.Serialization;
namespace cfg.Game
{
public class Help
{
    private readonly System.Collections.Generic.Dictionary<string, HelpData> _dataMap;
    private readonly System.Collections.Generic.List<HelpData> _dataList;
    

    public Help(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, HelpData>();
        _dataList = new System.Collections.Generic.List<HelpData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            HelpData _v;
            _v = HelpData.DeserializeHelpData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException when two rows share a Key and
            // ArgumentNullException for a null Key. Either one aborts construction.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, HelpData> DataMap => _dataMap;
    public System.Collections.Generic.List<HelpData> DataList => _dataList;

    /// <summary>
    /// Dictionary.TryGetValue throws ArgumentNullException for a null key, so even this lookup does
    /// not return null for a null argument.
    /// </summary>
    public HelpData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public HelpData Get(string key) => _Get(key);
    public HelpData this[string key] => _Get(key);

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

    private HelpData _Get(string key)
    {
        if (_dataMap.TryGetValue(key, out var v)) return v;
        // The message names the table and the missing key. For example, Get("bag") with no such
        // row throws with the message "Help --->bag".
        throw new System.Collections.Generic.KeyNotFoundException("Help --->" + key);
    }
    
}
}
