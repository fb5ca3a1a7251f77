/*
 * Loads gift pack rows from a ByteBuf into a list in read order and a dictionary keyed by each
 * row's Lv. Resolve and TranslateText pass their argument to every row in list order. Get and the
 * indexer throw KeyNotFoundException for an unknown level, and GetOrDefault returns null.
 */
namespace cfg.Game
{


public class ConsumeGiftpack
{
    private readonly System.Collections.Generic.Dictionary<int, ConsumeGiftpackData> _dataMap;
    private readonly System.Collections.Generic.List<ConsumeGiftpackData> _dataList;
    
    public ConsumeGiftpack(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ConsumeGiftpackData>();
        _dataList = new System.Collections.Generic.List<ConsumeGiftpackData>();
        
        // One row is read per count. A count of 0 or less reads nothing.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ConsumeGiftpackData _v;
            _v = ConsumeGiftpackData.DeserializeConsumeGiftpackData(_buf);
            _dataList.Add(_v);
            // Two rows with the same Lv make Dictionary.Add throw, so the table fails to load.
            _dataMap.Add(_v.Lv, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ConsumeGiftpackData> DataMap => _dataMap;
    public System.Collections.Generic.List<ConsumeGiftpackData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has that level.
    /// </summary>
    public ConsumeGiftpackData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ConsumeGiftpackData Get(int key) => _Get(key);
    public ConsumeGiftpackData this[int key] => _Get(key);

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
    
    ConsumeGiftpackData _Get(int key)
    {
        // The message carries the table name and the level, e.g. "ConsumeGiftpack --->3".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ConsumeGiftpack --->" + key);
        return _dataMap[key];
    }
}

}
