/*
 * Holds the world map table as a list in buffer order and a dictionary keyed by Id over the same
 * WorldAllData instances. The constructor fills both from a counted run of rows. Resolve and
 * TranslateText forward to each row, and Get, the indexer and GetOrDefault look rows up by Id.
 */
namespace cfg.Game
{
public class WorldAll
{
    private readonly System.Collections.Generic.Dictionary<int, WorldAllData> _dataMap;
    private readonly System.Collections.Generic.List<WorldAllData> _dataList;
    
    public WorldAll(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, WorldAllData>();
        _dataList = new System.Collections.Generic.List<WorldAllData>();
        
        // ReadSize gives the row count. Each pass deserializes one WorldAllData and stores it in
        // both collections.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            WorldAllData _v;
            _v = WorldAllData.DeserializeWorldAllData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Add throw ArgumentException, which ends loading.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, WorldAllData> DataMap => _dataMap;
    public System.Collections.Generic.List<WorldAllData> DataList => _dataList;

    /// <summary>
    /// Returns null when the Id is absent, so callers must check the result.
    /// </summary>
    public WorldAllData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public WorldAllData Get(int key) => _Get(key);
    public WorldAllData this[int key] => _Get(key);

        /// <summary>
        /// Forwards to every row in list order.
        /// </summary>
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

    private WorldAllData _Get(int key) 
    {
        // The message names the table and the key, for example "WorldAll --->12" for key 12.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("WorldAll --->" + key);
        return _dataMap[key];
    }

}
}
