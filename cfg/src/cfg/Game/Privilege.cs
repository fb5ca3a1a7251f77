/*
 * Loads every PrivilegeData row from a ByteBuf into an ordered list and a dictionary keyed by
 * PrivilegeId. Lookups use the dictionary, and Resolve and TranslateText pass the call to each row
 * in stored order.
 */
using Bright.Serialization;

namespace cfg.Game {

public class Privilege 
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.PrivilegeData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PrivilegeData> _dataList;
    
    public Privilege(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.PrivilegeData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PrivilegeData>();
        
        // A zero or negative stored count leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PrivilegeData _v;
            _v = cfg.Game.PrivilegeData.DeserializePrivilegeData(_buf);
            _dataList.Add(_v);
            // Keyed by PrivilegeId, and Dictionary.Add throws ArgumentException if two rows share
            // one, which aborts the load.
            _dataMap.Add(_v.PrivilegeId, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.PrivilegeData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PrivilegeData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, whereas Get and the indexer throw.
    /// </summary>
    public cfg.Game.PrivilegeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PrivilegeData Get(int key) => _Get(key);
    public cfg.Game.PrivilegeData this[int key] => _Get(key);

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

    private cfg.Game.PrivilegeData _Get(int key)
    {
        // For example, a missing key 3 throws KeyNotFoundException with the message "Privilege
        // --->3".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Privilege --->" + key);
        return _dataMap[key];
    }      
}

}
