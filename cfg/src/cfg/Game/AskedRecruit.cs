/*
 * Loads AskedRecruitData rows from a ByteBuf into a read-order list and a dictionary keyed by each
 * row's Key, and both hold the same instances. Lookups use the dictionary: GetOrDefault yields
 * null on a miss, while Get and the indexer throw KeyNotFoundException. Resolve and TranslateText
 * forward to every row in list order.
 */
namespace cfg.Game
{
public class AskedRecruit
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.AskedRecruitData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.AskedRecruitData> _dataList;
    
    public AskedRecruit(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.AskedRecruitData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.AskedRecruitData>();
        
        // A size prefix of zero or less leaves the table empty. Otherwise that many rows are read
        // back to back.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.AskedRecruitData _v;
            _v = cfg.Game.AskedRecruitData.DeserializeAskedRecruitData(_buf);
            _dataList.Add(_v);
            // The index key is Key rather than Id, and a duplicate Key throws ArgumentException
            // from Dictionary.Add.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.AskedRecruitData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.AskedRecruitData> DataList => _dataList;

    public cfg.Game.AskedRecruitData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.AskedRecruitData Get(int key) => _Get(key);
    public cfg.Game.AskedRecruitData this[int key] => _Get(key);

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

    private cfg.Game.AskedRecruitData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v))
        {
            return v;
        }
        // A missing key 9 gives "AskedRecruit --->9".
        throw new System.Collections.Generic.KeyNotFoundException("AskedRecruit --->" + key);
    }
}
}
