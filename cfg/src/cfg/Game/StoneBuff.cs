/*
 * Loads the stone buff table. The constructor reads a row count and then that many StoneBuffData
 * rows, keeping them in read order in a list and keyed by BuffId in a dictionary. Lookups go
 * through the dictionary, while Resolve and TranslateText walk the list and forward each call to
 * every row.
 */
namespace cfg.Game
{
public class StoneBuff 
{
    public StoneBuff(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, StoneBuffData>();
        _dataList = new System.Collections.Generic.List<StoneBuffData>();
        
        // ReadSize gives the row count, and a count of zero leaves both collections empty. A
        // repeated BuffId makes Dictionary.Add throw ArgumentException after that row is already
        // in the list, so the whole table fails to load.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.StoneBuffData _v;
            _v = cfg.Game.StoneBuffData.DeserializeStoneBuffData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.BuffId, _v);
        }
    }

    private readonly System.Collections.Generic.Dictionary<int, StoneBuffData> _dataMap;
    private readonly System.Collections.Generic.List<StoneBuffData> _dataList;
    
    public System.Collections.Generic.Dictionary<int, StoneBuffData> DataMap => _dataMap;
    public System.Collections.Generic.List<StoneBuffData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown key instead of throwing.
    /// </summary>
    public StoneBuffData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StoneBuffData Get(int key) => _Get(key);
    public StoneBuffData this[int key] => _Get(key);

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
    /// Shared by Get and the indexer. An unknown key throws KeyNotFoundException whose message ends
    /// with the key, e.g. "StoneBuff ---&gt;7".
    /// </summary>
    private StoneBuffData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("StoneBuff --->" + key);
        return _dataMap[key];
    }
}

}
