/*
 * Loads the stone room table. The constructor reads a count, then that many StoneRoomData rows,
 * putting each row in a list in read order and in a dictionary keyed by RoomId. Get, the indexer
 * and GetOrDefault all use the dictionary. Resolve and TranslateText pass through to every row.
 */
namespace cfg.Game
{
public class StoneRoom 
{
    public StoneRoom(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, StoneRoomData>();
        _dataList = new System.Collections.Generic.List<StoneRoomData>();
        
        // No rows means empty collections. A duplicate RoomId throws ArgumentException from
        // Dictionary.Add and aborts the load.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.StoneRoomData _v;
            _v = cfg.Game.StoneRoomData.DeserializeStoneRoomData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.RoomId, _v);
        }
    }

    private readonly System.Collections.Generic.Dictionary<int, StoneRoomData> _dataMap;
    private readonly System.Collections.Generic.List<StoneRoomData> _dataList;
    
    public System.Collections.Generic.Dictionary<int, StoneRoomData> DataMap => _dataMap;
    public System.Collections.Generic.List<StoneRoomData> DataList => _dataList;

    /// <summary>
    /// Returns null when the RoomId is absent.
    /// </summary>
    public StoneRoomData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StoneRoomData Get(int key) => _Get(key);
    public StoneRoomData this[int key] => _Get(key);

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
    /// Serves Get and the indexer. An absent key throws KeyNotFoundException with the key appended,
    /// e.g. "StoneRoom ---&gt;2".
    /// </summary>
    private StoneRoomData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("StoneRoom --->" + key);
        return _dataMap[key];
    }
}

}
