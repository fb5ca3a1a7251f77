/*
 * Loads message routing rows from a ByteBuf and keeps each row twice: in a list in buffer order
 * and in a dictionary keyed by its Msgid string. Lookups go through the dictionary. Resolve and
 * TranslateText walk the list and forward the call to every row.
 */
using System;
using System.Collections.Generic;
namespace cfg.Game
{
public class Msgdistrib
{
    private readonly Dictionary<string, MsgdistribData> _dataMap;
    private readonly List<MsgdistribData> _dataList;
    
    public Msgdistrib(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, MsgdistribData>();
        _dataList = new List<MsgdistribData>();
        
        // ReadSize gives the row count. Each pass consumes exactly one row, so rows must lie back
        // to back in the buffer. A count of zero leaves both collections empty.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            var _v = MsgdistribData.DeserializeMsgdistribData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Msgid and construction stops,
            // but this row has already been appended to the list.
            _dataMap.Add(_v.Msgid, _v);
        }
    }

    public Dictionary<string, MsgdistribData> DataMap => _dataMap;
    public List<MsgdistribData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent key instead of throwing. A null key still throws
    /// ArgumentNullException from the dictionary.
    /// </summary>
    public MsgdistribData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MsgdistribData Get(string key) => _Get(key);
    public MsgdistribData this[string key] => _Get(key);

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
    
    private MsgdistribData _Get(string key)
    {
        // The key is appended to the message, so a missing key "abc" gives "Msgdistrib --->abc".
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Msgdistrib --->" + key);
        return _dataMap[key];
    }
}

}
