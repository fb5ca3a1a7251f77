/*
 * Loads VikingLineupData rows from a ByteBuf into a list in read order and into a dictionary keyed
 * by Id. Resolve and TranslateText pass their argument to each row in list order. GetOrDefault
 * returns null on a miss, while Get and the indexer throw KeyNotFoundException through _Get.
 */
namespace cfg.Game
{
public class VikingLineup
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.VikingLineupData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.VikingLineupData> _dataList;
    
    public VikingLineup(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.VikingLineupData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.VikingLineupData>();
        
        // The first value read is the row count, and each loop pass consumes one row.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.VikingLineupData _v;
            _v = cfg.Game.VikingLineupData.DeserializeVikingLineupData(_buf);
            _dataList.Add(_v);
            // Ids must be unique, because a repeated Id makes Dictionary.Add throw
            // ArgumentException and construction stops.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.VikingLineupData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.VikingLineupData> DataList => _dataList;

    public cfg.Game.VikingLineupData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.VikingLineupData Get(int key) => _Get(key);
    public cfg.Game.VikingLineupData this[int key] => _Get(key);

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

    private cfg.Game.VikingLineupData _Get(int key)
    {
        // Example: a missing Id 4 throws KeyNotFoundException with "VikingLineup --->4".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("VikingLineup --->" + key.ToString());
        return _dataMap[key];
    }
}
} // end of namespace cfg.Game
