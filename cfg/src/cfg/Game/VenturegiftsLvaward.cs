/*
 * Loads VenturegiftsLvawardData rows from a ByteBuf into a list in read order and into a
 * dictionary keyed by Lvkey. Resolve and TranslateText pass their argument to every row in list
 * order. Lookups come in a null-returning form, GetOrDefault, and two throwing forms, Get and the
 * indexer, which share _Get.
 */
namespace cfg.Game
{
public class VenturegiftsLvaward
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsLvawardData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.VenturegiftsLvawardData> _dataList;
    
    public VenturegiftsLvaward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsLvawardData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.VenturegiftsLvawardData>();
        
        // The first value read is the row count, and each pass of the loop consumes exactly one
        // row from the buffer.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.VenturegiftsLvawardData _v;
            _v = cfg.Game.VenturegiftsLvawardData.DeserializeVenturegiftsLvawardData(_buf);
            _dataList.Add(_v);
            // A repeated Lvkey makes Dictionary.Add throw ArgumentException, which aborts
            // construction of the whole table.
            _dataMap.Add(_v.Lvkey, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsLvawardData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.VenturegiftsLvawardData> DataList => _dataList;

    public cfg.Game.VenturegiftsLvawardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.VenturegiftsLvawardData Get(int key) => _Get(key);
    public cfg.Game.VenturegiftsLvawardData this[int key] => _Get(key);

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

    private cfg.Game.VenturegiftsLvawardData _Get(int key)
    {
        // _Get checks ContainsKey first. For a missing key 5 it throws KeyNotFoundException with
        // "VenturegiftsLvaward --->5", whereas GetOrDefault(5) returns null.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("VenturegiftsLvaward --->" + key.ToString());
        return _dataMap[key];
    }
}
} // end of namespace cfg.Game
