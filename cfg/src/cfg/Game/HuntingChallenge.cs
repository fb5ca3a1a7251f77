/*
 * Loads the hunting challenge table: it reads a count from the ByteBuf, then that many
 * HuntingChallengeData rows. Each row is stored in a list in stream order and in a dictionary
 * keyed by its Buynum. GetOrDefault returns null for a missing key, while Get and the indexer
 * throw KeyNotFoundException. Resolve and TranslateText forward to each row.
 */
using Bright.Serialization;
namespace cfg.Game
{
public class HuntingChallenge
{
    private readonly System.Collections.Generic.Dictionary<int, HuntingChallengeData> _dataMap;
    private readonly System.Collections.Generic.List<HuntingChallengeData> _dataList;
    

    public HuntingChallenge(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, HuntingChallengeData>();
        _dataList = new System.Collections.Generic.List<HuntingChallengeData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            HuntingChallengeData _v;
            _v = HuntingChallengeData.DeserializeHuntingChallengeData(_buf);
            _dataList.Add(_v);
            // Rows are keyed by Buynum, so each exchange count may appear once. A repeated Buynum
            // makes Add throw ArgumentException and stops construction.
            _dataMap.Add(_v.Buynum, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, HuntingChallengeData> DataMap => _dataMap;
    public System.Collections.Generic.List<HuntingChallengeData> DataList => _dataList;

    /// <summary>
    /// Useful when a count may have no row. For example, GetOrDefault(7) gives null if no row has
    /// Buynum 7.
    /// </summary>
    public HuntingChallengeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public HuntingChallengeData Get(int key) => _Get(key);
    public HuntingChallengeData this[int key] => _Get(key);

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

    private HuntingChallengeData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v)) return v;
        // The message joins the table name and the int key. For example, Get(3) with no such row
        // gives "HuntingChallenge --->3".
        throw new System.Collections.Generic.KeyNotFoundException("HuntingChallenge --->" + key);
    }
    
}
}
