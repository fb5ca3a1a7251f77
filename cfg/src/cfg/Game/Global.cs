/*
 * Loads a table of GlobalData rows from a ByteBuf and keeps them both in a list in read order and
 * in a dictionary keyed by each row's MaxChar. Lookups use the dictionary, while Resolve and
 * TranslateText walk the list.
 */
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{
public class Global
{
    private Dictionary<int, GlobalData> _dataMap;
    private List<GlobalData> _dataList;
    
    public Global(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, GlobalData>();
        _dataList = new List<GlobalData>();
        
        // A count is read first, then that many rows. A repeated MaxChar makes Dictionary.Add
        // throw, so keys must be unique.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            GlobalData _v;
            _v = GlobalData.DeserializeGlobalData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.MaxChar, _v);
        }
    }

    public Dictionary<int, GlobalData> DataMap => _dataMap;
    public List<GlobalData> DataList => _dataList;

    public GlobalData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;

    public GlobalData Get(int key) => _Get(key);
    public GlobalData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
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
    
    private GlobalData _Get(int key)
    {
        // A missing key throws here, whereas GetOrDefault returns null.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Global --->" + key);
        return _dataMap[key];
    }
}
}
