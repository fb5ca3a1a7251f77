/*
 * Loads a table of VenturegiftsLoginData rows from a ByteBuf and indexes each row by its Loginkey.
 * The constructor reads a count and then that many rows. It keeps the rows in read order in a list
 * and also by key in a dictionary. Resolve and TranslateText walk the list and pass the same
 * argument to every row. GetOrDefault returns null for a missing key, while Get and the indexer
 * throw.
 */
namespace cfg.Game
{
public class VenturegiftsLogin
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsLoginData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.VenturegiftsLoginData> _dataList;
    
    public VenturegiftsLogin(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsLoginData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.VenturegiftsLoginData>();
        
        // ReadSize gives the number of rows that follow, and a count of zero leaves both
        // collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.VenturegiftsLoginData _v;
            _v = cfg.Game.VenturegiftsLoginData.DeserializeVenturegiftsLoginData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Loginkey, so every key in the
            // stream must be unique.
            _dataMap.Add(_v.Loginkey, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.VenturegiftsLoginData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.VenturegiftsLoginData> DataList => _dataList;

    public cfg.Game.VenturegiftsLoginData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.VenturegiftsLoginData Get(int key) => _Get(key);
    public cfg.Game.VenturegiftsLoginData this[int key] => _Get(key);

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

    private cfg.Game.VenturegiftsLoginData _Get(int key)
    {
        // Get(7) on a missing key throws KeyNotFoundException with the message "VenturegiftsLogin
        // --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("VenturegiftsLogin --->" + key.ToString());
        return _dataMap[key];
    }
}
} // end of namespace cfg.Game
