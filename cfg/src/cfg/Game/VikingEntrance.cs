/*
 * Loads VikingEntranceData rows from a ByteBuf into a list and into a dictionary keyed by the
 * ECopyType enum value TypeId. Resolve and TranslateText pass their argument to every row in list
 * order. GetOrDefault returns null for a missing enum key, while Get and the indexer throw through
 * _Get.
 */
namespace cfg.Game
{
public class VikingEntrance
{
    private readonly System.Collections.Generic.Dictionary<cfg.TEnum.ECopyType, cfg.Game.VikingEntranceData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.VikingEntranceData> _dataList;
    
    public VikingEntrance(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<cfg.TEnum.ECopyType, cfg.Game.VikingEntranceData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.VikingEntranceData>();
        
        // The loop runs once per counted row, so a count of zero leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.VikingEntranceData _v;
            _v = cfg.Game.VikingEntranceData.DeserializeVikingEntranceData(_buf);
            _dataList.Add(_v);
            // Each TypeId must appear once, because Dictionary.Add throws ArgumentException on a
            // repeated enum value.
            _dataMap.Add(_v.TypeId, _v);
        }
    }

    public System.Collections.Generic.Dictionary<cfg.TEnum.ECopyType, cfg.Game.VikingEntranceData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.VikingEntranceData> DataList => _dataList;

    public cfg.Game.VikingEntranceData GetOrDefault(cfg.TEnum.ECopyType key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.VikingEntranceData Get(cfg.TEnum.ECopyType key) => _Get(key);
    public cfg.Game.VikingEntranceData this[cfg.TEnum.ECopyType key] => _Get(key);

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

    private cfg.Game.VikingEntranceData _Get(cfg.TEnum.ECopyType key)
    {
        // key.ToString() on an enum gives the member name, or the number when the value matches no
        // named member. Either form ends up after "VikingEntrance --->" in the exception message.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("VikingEntrance --->" + key.ToString());
        return _dataMap[key];
    }
}
} // end of namespace cfg.Game
