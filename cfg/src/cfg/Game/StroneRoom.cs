/*
 * Loads StroneRoomData rows from a ByteBuf, keeps them in read order in a list and indexes them by
 * RoomId in a dictionary. Resolve and TranslateText pass their argument to each row in list order.
 */
using System;
using System.Collections.Generic;
using Bright.Common;


namespace cfg.Game
{
public class StroneRoom
{
    private readonly Dictionary<int, StroneRoomData> _dataMap;
    private readonly List<StroneRoomData> _dataList;
    
    public StroneRoom(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, StroneRoomData>();
        _dataList = new List<StroneRoomData>();
        
        // ReadSize returns how many rows follow, and each DeserializeStroneRoomData call consumes
        // one row's bytes, so the loop must run exactly that many times.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            StroneRoomData _v;
            _v = StroneRoomData.DeserializeStroneRoomData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.RoomId, _v);
        }
    }
    
    public Dictionary<int, StroneRoomData> DataMap => _dataMap;
    public List<StroneRoomData> DataList => _dataList;

    /// <summary>
    /// A missing RoomId returns null here but throws from Get and the indexer.
    /// </summary>
    public StroneRoomData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StroneRoomData Get(int key) => _Get(key);
    public StroneRoomData this[int key] => _Get(key);
    private StroneRoomData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("StroneRoom --->" + key);
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
}

}
