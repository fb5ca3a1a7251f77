/*
 * Loads box rows from a ByteBuf and indexes them two ways: a list in read order and a dictionary
 * keyed by each row's Boxid. Once loading is done, Resolve and TranslateText pass their argument
 * to every row in list order. Get and GetOrDefault go through the dictionary.
 */
namespace cfg.Game
{


/// <summary>
/// 宝箱
/// </summary>
public class ConsumeBox
{
    /// <summary>
    /// Holds the same row objects as _dataList, so a row reached by id is the same object as the
    /// one reached by position.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<int, ConsumeBoxData> _dataMap;
    private readonly System.Collections.Generic.List<ConsumeBoxData> _dataList;
    
    public ConsumeBox(Bright.Serialization.ByteBuf _buf) 
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ConsumeBoxData>();
        _dataList = new System.Collections.Generic.List<ConsumeBoxData>();
        
        // ReadSize gives the row count, and each pass consumes one whole row, so the rows must
        // follow each other in the buffer. A count of 0 leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ConsumeBoxData _v;
            _v = ConsumeBoxData.DeserializeConsumeBoxData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a repeated Boxid, which stops the table from loading.
            _dataMap.Add(_v.Boxid, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ConsumeBoxData> DataMap => _dataMap;
    public System.Collections.Generic.List<ConsumeBoxData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown id, where Get and the indexer throw instead.
    /// </summary>
    public ConsumeBoxData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ConsumeBoxData Get(int key) => _Get(key);
    public ConsumeBoxData this[int key] => _Get(key);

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
    
    ConsumeBoxData _Get(int key)
    {
        // The message names the table and the id, e.g. "ConsumeBox --->7" for id 7.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ConsumeBox --->" + key);
        return _dataMap[key];
    }
}

}
