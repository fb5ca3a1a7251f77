/*
 * Loads every PuggsyIsLandData row from a ByteBuf into an ordered list and a dictionary keyed by
 * each row's NodeId. Lookups use the dictionary, and Resolve and TranslateText forward to each row
 * in stored order.
 */
using Bright.Serialization;

namespace cfg.Game {

public class PuggsyIsLand 
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.PuggsyIsLandData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.PuggsyIsLandData> _dataList;
    
    public PuggsyIsLand(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.PuggsyIsLandData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.PuggsyIsLandData>();
        
        // A zero or negative stored count leaves the table empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.PuggsyIsLandData _v;
            _v = cfg.Game.PuggsyIsLandData.DeserializePuggsyIsLandData(_buf);
            _dataList.Add(_v);
            // Keyed by NodeId. Dictionary.Add throws ArgumentException on a repeated NodeId, so a
            // duplicate aborts the load.
            _dataMap.Add(_v.NodeId, _v);
        }
    }

    /// <summary>
    /// These return the fields themselves, so caller edits affect later lookups and passes.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, cfg.Game.PuggsyIsLandData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.PuggsyIsLandData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, whereas Get and the indexer throw.
    /// </summary>
    public cfg.Game.PuggsyIsLandData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.PuggsyIsLandData Get(int key) => _Get(key);
    public cfg.Game.PuggsyIsLandData this[int key] => _Get(key);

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

    private cfg.Game.PuggsyIsLandData _Get(int key)
    {
        // For example, a missing key 4 throws KeyNotFoundException with the message "PuggsyIsLand
        // --->4".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PuggsyIsLand --->" + key);
        return _dataMap[key];
    }      
}

}
