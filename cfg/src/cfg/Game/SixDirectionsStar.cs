/*
 * Loads the star-condition table and keeps its SixDirectionsStarData rows both in stream order and
 * in a dictionary keyed by their PassConditionType Id. Because the key is the condition value, a
 * second row with the same value makes Dictionary.Add throw during construction. GetOrDefault
 * returns null for a missing condition, while Get and the indexer throw. Resolve and TranslateText
 * are forwarded to each row.
 */
namespace cfg.Game
{

public class SixDirectionsStar
{
    /// <summary>
    /// Keys are enum values cast from the stored ints, so an int with no named member still works
    /// as a key.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<PassConditionType, SixDirectionsStarData> _dataMap;
    private readonly System.Collections.Generic.List<SixDirectionsStarData> _dataList;
    
    public SixDirectionsStar(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<PassConditionType, SixDirectionsStarData>();
        _dataList = new System.Collections.Generic.List<SixDirectionsStarData>();
        
        // Reads the row count, then each row in turn. The list keeps file order, and the map
        // serves lookups.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SixDirectionsStarData _v;
            _v = SixDirectionsStarData.DeserializeSixDirectionsStarData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<PassConditionType, SixDirectionsStarData> DataMap => _dataMap;
    public System.Collections.Generic.List<SixDirectionsStarData> DataList => _dataList;
    
    public SixDirectionsStarData GetOrDefault(PassConditionType key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SixDirectionsStarData Get(PassConditionType key) => _Get(key);
    public SixDirectionsStarData this[PassConditionType key] => _Get(key);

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
    
    /// <summary>
    /// The exception message shows the key through enum ToString, so a named value prints its name
    /// and an unnamed one prints its number.
    /// </summary>
    private SixDirectionsStarData _Get(PassConditionType key)
    {
        if (!_dataMap.ContainsKey(key))
            throw new System.Collections.Generic.KeyNotFoundException($"SixDirectionsStar --->{key}");
        
        return _dataMap[key];
    }
    
}

}
