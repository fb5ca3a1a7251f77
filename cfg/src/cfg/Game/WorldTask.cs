/*
 * Loads a table of WorldTaskData rows from a ByteBuf. A size prefix gives the row count, and the
 * rows are decoded one after another. Each row goes into a list in file order and into a
 * dictionary by its Key. Lookups use the dictionary, and Resolve and TranslateText pass through to
 * every row in the list.
 */
namespace cfg.Game
{
public class WorldTask
{
    private readonly System.Collections.Generic.Dictionary<int, WorldTaskData> _dataMap;
    private readonly System.Collections.Generic.List<WorldTaskData> _dataList;
    
    public WorldTask(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, WorldTaskData>();
        _dataList = new System.Collections.Generic.List<WorldTaskData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            WorldTaskData _v;
            _v = WorldTaskData.DeserializeWorldTaskData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException when a second row has the same Key, so the
            // load fails.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, WorldTaskData> DataMap => _dataMap;
    public System.Collections.Generic.List<WorldTaskData> DataList => _dataList;

    public WorldTaskData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public WorldTaskData Get(int key) => _Get(key);
    public WorldTaskData this[int key] => _Get(key);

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

    private WorldTaskData _Get(int key)
    {
        // Get and the indexer land here: a missing key 42 throws with the message "WorldTask
        // --->42", while GetOrDefault returns null instead.
        if (!_dataMap.TryGetValue(key, out var v)) throw new System.Collections.Generic.KeyNotFoundException("WorldTask --->" +key);
        return v;
    }
}

}
