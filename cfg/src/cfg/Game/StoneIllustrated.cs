/*
 * Loads the stone reward preview table. The constructor reads a row count, then deserializes that
 * many StoneIllustratedData rows, appending each one to a list and adding it to a dictionary keyed
 * by Id. Lookup methods read only the dictionary. Resolve and TranslateText iterate the list and
 * call the same method on every row.
 */
namespace cfg.Game
{
public class StoneIllustrated 
{
    public StoneIllustrated(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, StoneIllustratedData>();
        _dataList = new System.Collections.Generic.List<StoneIllustratedData>();
        
        // A count of zero yields two empty collections. A duplicate Id throws ArgumentException
        // from Dictionary.Add, leaving the table unbuilt.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.StoneIllustratedData _v;
            _v = cfg.Game.StoneIllustratedData.DeserializeStoneIllustratedData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    private readonly System.Collections.Generic.Dictionary<int, StoneIllustratedData> _dataMap;
    private readonly System.Collections.Generic.List<StoneIllustratedData> _dataList;
    
    public System.Collections.Generic.Dictionary<int, StoneIllustratedData> DataMap => _dataMap;
    public System.Collections.Generic.List<StoneIllustratedData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has the given Id.
    /// </summary>
    public StoneIllustratedData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StoneIllustratedData Get(int key) => _Get(key);
    public StoneIllustratedData this[int key] => _Get(key);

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

    /// <summary>
    /// Used by both Get and the indexer. A missing key throws KeyNotFoundException ending with that
    /// key, e.g. "StoneIllustrated ---&gt;3".
    /// </summary>
    private StoneIllustratedData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("StoneIllustrated --->" + key);
        return _dataMap[key];
    }
}

}
