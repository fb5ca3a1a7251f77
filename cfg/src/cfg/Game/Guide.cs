/*
 * Loads the tutorial guide steps from a byte buffer into a list in buffer order and a dictionary
 * keyed by Id over the same objects. Lookups read the dictionary, and Resolve and TranslateText
 * forward to each step in list order.
 */
namespace cfg.Game
{/// <summary>
///新手引导
/// </summary>
public class Guide
{
    private readonly System.Collections.Generic.Dictionary<int, GuideData> _dataMap;
    private readonly System.Collections.Generic.List<GuideData> _dataList;
    
    public Guide(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, GuideData>();
        _dataList = new System.Collections.Generic.List<GuideData>();
        
        // Each pass reads one complete step, so the count must be followed by exactly that many
        // encoded steps.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            GuideData _v;
            _v = GuideData.DeserializeGuideData(_buf);
            _dataList.Add(_v);
            // A second step with an Id already present makes Add throw, and loading stops.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, GuideData> DataMap => _dataMap;
    public System.Collections.Generic.List<GuideData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown Id, unlike Get and the indexer.
    /// </summary>
    public GuideData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public GuideData Get(int key) => _Get(key);
    public GuideData this[int key] => _Get(key);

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

    private GuideData _Get(int key)
    {
        // For example, Id 40 absent throws KeyNotFoundException with the message "Guide --->40".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Guide --->" + key);
        return _dataMap[key];
    }
}
}
