/*
 * Builds a table of MoonLvData rows from a ByteBuf, keeping each row in a list in file order and
 * in a dictionary keyed by Id. Resolve and TranslateText go through the list.
 */
using System.Collections.Generic;


namespace cfg.Game
{
public class MoonLv
{
    private readonly Dictionary<int, MoonLvData> _dataMap;
    private readonly List<MoonLvData> _dataList;
    
    public MoonLv(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, MoonLvData>();
        _dataList = new List<MoonLvData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MoonLvData _v;
            _v = MoonLvData.DeserializeMoonLvData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Id, so the Ids in the data
            // must be unique.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, MoonLvData> DataMap => _dataMap;
    public List<MoonLvData> DataList => _dataList;

    public MoonLvData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MoonLvData Get(int key) => _Get(key);
    public MoonLvData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(MoonLvData _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(MoonLvData _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private MoonLvData _Get(int key)
    {
        // The key is checked first so that a missing key yields a KeyNotFoundException naming the
        // table, such as "MoonLv --->5". GetOrDefault returns null instead.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("MoonLv --->" + key);
        return _dataMap[key];
    }
}

}
