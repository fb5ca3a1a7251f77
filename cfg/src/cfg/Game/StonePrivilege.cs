/*
 * Loads the stone privilege table. A row count is read first, then that many StonePrivilegeData
 * rows, each stored in a list in read order and in a dictionary keyed by PrivilegeId. GetOrDefault
 * returns null for unknown ids, while Get and the indexer throw. Resolve and TranslateText forward
 * to every row.
 */
namespace cfg.Game
{
public class StonePrivilege 
{
    public StonePrivilege(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, StonePrivilegeData>();
        _dataList = new System.Collections.Generic.List<StonePrivilegeData>();
        
        // Zero rows leaves both collections empty. A repeated PrivilegeId throws ArgumentException
        // from Dictionary.Add and the constructor fails.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.StonePrivilegeData _v;
            _v = cfg.Game.StonePrivilegeData.DeserializeStonePrivilegeData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.PrivilegeId, _v);
        }
    }

    private readonly System.Collections.Generic.Dictionary<int, StonePrivilegeData> _dataMap;
    private readonly System.Collections.Generic.List<StonePrivilegeData> _dataList;
    
    public System.Collections.Generic.Dictionary<int, StonePrivilegeData> DataMap => _dataMap;
    public System.Collections.Generic.List<StonePrivilegeData> DataList => _dataList;

    /// <summary>
    /// Gives null, not an exception, for an unknown PrivilegeId.
    /// </summary>
    public StonePrivilegeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StonePrivilegeData Get(int key) => _Get(key);
    public StonePrivilegeData this[int key] => _Get(key);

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

    /// <summary>
    /// Backs Get and the indexer. An unknown key throws KeyNotFoundException naming the key, e.g.
    /// "StonePrivilege ---&gt;5".
    /// </summary>
    private StonePrivilegeData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("StonePrivilege --->" + key);
        return _dataMap[key];
    }
}

}
