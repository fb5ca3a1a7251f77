/*
 * Loads VikingRecommendData rows from a ByteBuf into a list in read order and into a dictionary
 * keyed by each row's Id. Resolve and TranslateText pass their argument to every row in list
 * order. GetOrDefault returns null for an unknown Id, while Get and the indexer go through _Get,
 * which throws instead.
 */
namespace cfg.Game
{
public class VikingRecommend
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.VikingRecommendData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.VikingRecommendData> _dataList;
    
    public VikingRecommend(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.VikingRecommendData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.VikingRecommendData>();
        
        // The row count is read first, and each loop pass deserializes exactly one row.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.VikingRecommendData _v;
            _v = cfg.Game.VikingRecommendData.DeserializeVikingRecommendData(_buf);
            _dataList.Add(_v);
            // Every Id must be distinct, because Dictionary.Add throws ArgumentException on a
            // duplicate and aborts the constructor.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.VikingRecommendData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.VikingRecommendData> DataList => _dataList;

    public cfg.Game.VikingRecommendData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.VikingRecommendData Get(int key) => _Get(key);
    public cfg.Game.VikingRecommendData this[int key] => _Get(key);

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

    private cfg.Game.VikingRecommendData _Get(int key)
    {
        // For a missing Id 9 this throws KeyNotFoundException with the message "VikingRecommend
        // --->9".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("VikingRecommend --->" + key.ToString());
        return _dataMap[key];
    }
}
} // end of namespace cfg.Game
