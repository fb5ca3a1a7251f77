/*
 * Loads VenturegiftsTaskData rows from a ByteBuf and keeps them both in a list, in read order, and
 * in a dictionary keyed by Taskkey. Resolve and TranslateText walk the list and pass their
 * argument to each row. GetOrDefault returns null for an unknown key, while Get and the indexer
 * throw through _Get.
 */
namespace cfg.Game
{
public class VenturegiftsTask
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsTaskData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.VenturegiftsTaskData> _dataList;
    
    public VenturegiftsTask(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsTaskData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.VenturegiftsTaskData>();
        
        // The loop runs once for each counted row, so a count of zero produces an empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.VenturegiftsTaskData _v;
            _v = cfg.Game.VenturegiftsTaskData.DeserializeVenturegiftsTaskData(_buf);
            _dataList.Add(_v);
            // Taskkey values must be distinct, because Dictionary.Add throws ArgumentException on
            // a duplicate.
            _dataMap.Add(_v.Taskkey, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsTaskData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.VenturegiftsTaskData> DataList => _dataList;

    public cfg.Game.VenturegiftsTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.VenturegiftsTaskData Get(int key) => _Get(key);
    public cfg.Game.VenturegiftsTaskData this[int key] => _Get(key);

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

    private cfg.Game.VenturegiftsTaskData _Get(int key)
    {
        // Example: a missing key 3 raises KeyNotFoundException with the text "VenturegiftsTask
        // --->3".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("VenturegiftsTask --->" + key.ToString());
        return _dataMap[key];
    }
}
} // end of namespace cfg.Game
