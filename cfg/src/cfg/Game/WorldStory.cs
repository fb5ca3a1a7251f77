/*
 * Holds the story table as a list in buffer order and a dictionary keyed by Id over the same
 * WorldStoryData instances. The constructor reads a count and then that many rows. Resolve and
 * TranslateText forward to each row. GetOrDefault returns null on a miss, while Get and the
 * indexer throw.
 */
namespace cfg.Game
{
public class WorldStory
{
    private readonly System.Collections.Generic.Dictionary<int, WorldStoryData> _dataMap;
    private readonly System.Collections.Generic.List<WorldStoryData> _dataList;
    
    public WorldStory(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, WorldStoryData>();
        _dataList = new System.Collections.Generic.List<WorldStoryData>();
        
        // ReadSize gives the row count. Each pass deserializes one WorldStoryData and adds it to
        // both collections.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            WorldStoryData _v;
            _v = WorldStoryData.DeserializeWorldStoryData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Add throw ArgumentException, after the row was already appended
            // to the list.
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Returns the live dictionary, so edits made through it change every later lookup.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, WorldStoryData> DataMap => _dataMap;
    public System.Collections.Generic.List<WorldStoryData> DataList => _dataList;

    public WorldStoryData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public WorldStoryData Get(int key) => _Get(key);
    public WorldStoryData this[int key] => _Get(key);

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

    private WorldStoryData _Get(int key) 
    {
        // The message names the table and the key, for example "WorldStory --->2".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("WorldStory --->" + key);
        return _dataMap[key];
    }

}
}
