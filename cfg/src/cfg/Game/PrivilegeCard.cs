/*
 * Loads every PrivilegeCardData row from a ByteBuf into an ordered list and a dictionary keyed by
 * each row's int PType. Lookups use the dictionary, and Resolve and TranslateText forward to each
 * row in stored order.
 */
using Bright.Serialization;

namespace cfg.Game {

public class PrivilegeCard 
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.PrivilegeCardData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PrivilegeCardData> _dataList;
    
    public PrivilegeCard(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.PrivilegeCardData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PrivilegeCardData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PrivilegeCardData _v;
            _v = cfg.Game.PrivilegeCardData.DeserializePrivilegeCardData(_buf);
            _dataList.Add(_v);
            // The key is PType, not the string Id. Dictionary.Add throws ArgumentException on a
            // repeated PType, so a duplicate aborts the whole load.
            _dataMap.Add(_v.PType, _v);
        }
    }

    /// <summary>
    /// These return the fields themselves, so edits by a caller change what Get and the passes see.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, cfg.Game.PrivilegeCardData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PrivilegeCardData> DataList => _dataList;

    /// <summary>
    /// Returns null when the key is missing, whereas Get and the indexer throw.
    /// </summary>
    public cfg.Game.PrivilegeCardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PrivilegeCardData Get(int key) => _Get(key);
    public cfg.Game.PrivilegeCardData this[int key] => _Get(key);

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

    private cfg.Game.PrivilegeCardData _Get(int key)
    {
        // For example, a missing key 2 throws KeyNotFoundException with the message "PrivilegeCard
        // --->2".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PrivilegeCard --->" + key);
        return _dataMap[key];
    }      
}

}
