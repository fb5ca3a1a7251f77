/*
 * Loads the WorldPoint table from a ByteBuf: a row count, then that many WorldPointData rows. Each
 * row is kept in a list that holds file order and in a dictionary keyed by its int Id. Get and the
 * indexer throw on a missing key, GetOrDefault returns null, and Resolve and TranslateText pass
 * through every row in list order.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public class WorldPoint
{
    private readonly Dictionary<int, WorldPointData> _dataMap;
    private readonly List<WorldPointData> _dataList;
    
    public WorldPoint(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, WorldPointData>();
        _dataList = new List<WorldPointData>();
        // Counts down from the size prefix; zero rows gives an empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = WorldPointData.DeserializeWorldPointData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a repeated Id, so a duplicate stops loading.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, WorldPointData> DataMap => _dataMap;
    public List<WorldPointData> DataList => _dataList;

    public WorldPointData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public WorldPointData Get(int key) => _Get(key);
    /// <summary>
    /// Behaves the same as Get and throws KeyNotFoundException when the key is absent.
    /// </summary>
    public WorldPointData this[int key] => _Get(key);
    public void Resolve(Dictionary<string, object> _tables)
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
    
    private WorldPointData _Get(int key)
    {
        // The message joins the table name and key, so key 7 gives "WorldPoint --->7".
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("WorldPoint --->" + key);
        return _dataMap[key];
    }
}

}
