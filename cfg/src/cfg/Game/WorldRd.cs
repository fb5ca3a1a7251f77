/*
 * Holds the random event table as a list in buffer order and a dictionary keyed by Id over the
 * same WorldRdData instances. The constructor reads a count and then that many rows. Resolve and
 * TranslateText forward to each row. GetOrDefault returns null on a miss, while Get and the
 * indexer throw.
 */
namespace cfg.Game
{
public class WorldRd
{
    private readonly System.Collections.Generic.Dictionary<int, WorldRdData> _dataMap;
    private readonly System.Collections.Generic.List<WorldRdData> _dataList;
    
    public WorldRd(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, WorldRdData>();
        _dataList = new System.Collections.Generic.List<WorldRdData>();
        
        // The loop counts down from the read size. Zero or a negative value reads no rows.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            WorldRdData _v;
            _v = WorldRdData.DeserializeWorldRdData(_buf);
            _dataList.Add(_v);
            // Add throws ArgumentException on a repeated Id, and loading ends there.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, WorldRdData> DataMap => _dataMap;
    public System.Collections.Generic.List<WorldRdData> DataList => _dataList;

    public WorldRdData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public WorldRdData Get(int key) => _Get(key);
    public WorldRdData this[int key] => _Get(key);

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

    private WorldRdData _Get(int key) 
    {
        // The message names the table and the key, for example "WorldRd --->4".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("WorldRd --->" + key);
        return _dataMap[key];
    }

}
}
