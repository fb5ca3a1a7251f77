/*
 * Loads PassCheckExpData rows from a ByteBuf into an ordered list plus a dictionary keyed by Id.
 * The constructor reads a row count and then that many rows. Resolve and TranslateText forward to
 * each row, although those rows have nothing to resolve or translate.
 */
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{ 

public class PassCheckExp 
{
    private readonly Dictionary<int, PassCheckExpData> _dataMap;
    private readonly List<PassCheckExpData> _dataList;
    
    public PassCheckExp(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, PassCheckExpData>(); _dataList = new List<PassCheckExpData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PassCheckExpData _v;
            _v = PassCheckExpData.DeserializePassCheckExpData(_buf);
            _dataList.Add(_v);
            // A second row with the same Id makes Add throw and ends loading.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, PassCheckExpData> DataMap => _dataMap;
    public List<PassCheckExpData> DataList => _dataList;

    /// <summary>
    /// Yields null when the Id is absent, rather than the exception thrown by Get and the indexer.
    /// </summary>
    public PassCheckExpData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PassCheckExpData Get(int key) => _Get(key);
    public PassCheckExpData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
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
    
    private PassCheckExpData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) 
        throw new KeyNotFoundException("PassCheckExp --->" + key); 
        return _dataMap[key];
    }

}
}
