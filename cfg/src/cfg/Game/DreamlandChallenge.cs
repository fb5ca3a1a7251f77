/*
 * Loads DreamlandChallengeData rows from a ByteBuf and indexes them by Buynum. It keeps a list in
 * read order and a dictionary for lookups. Get and the indexer throw KeyNotFoundException for a
 * missing key, while GetOrDefault returns null. Resolve and TranslateText forward to every row in
 * list order.
 */
using System.Collections.Generic;
using Bright.Common;
using Bright.Serialization;

namespace cfg.Game
{

public class DreamlandChallenge
{
    private readonly Dictionary<int, DreamlandChallengeData> _dataMap;
    private readonly List<DreamlandChallengeData> _dataList;
    
    public DreamlandChallenge(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, DreamlandChallengeData>();
        _dataList = new List<DreamlandChallengeData>();
        
        // The size prefix is the row count. Each row is appended to the list and then added to the
        // map, and Dictionary.Add throws ArgumentException on a repeated Buynum, which aborts the
        // load.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.DreamlandChallengeData _v;
            _v = Game.DreamlandChallengeData.DeserializeDreamlandChallengeData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Buynum, _v);
        }
    }

    /// <summary>
    /// These return the live collections themselves, so a caller that edits them changes the table.
    /// </summary>
    public Dictionary<int, DreamlandChallengeData> DataMap => _dataMap;
    public List<DreamlandChallengeData> DataList => _dataList;

    public DreamlandChallengeData GetOrDefault(int key) 
    {
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }

    public DreamlandChallengeData Get(int key) => _Get(key);

    public DreamlandChallengeData this[int key] => _Get(key);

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

    private DreamlandChallengeData _Get(int key) 
    {
        // For key 7 the message reads "DreamlandChallenge --->7".
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("DreamlandChallenge --->" + key);
        return _dataMap[key];
    }
}

}
