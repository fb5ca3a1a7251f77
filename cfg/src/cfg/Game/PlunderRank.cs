/*
 * Loads the 段位奖励 table. After reading a count it deserializes that many PlunderRankData rows,
 * listing them in read order and mapping them by their Key field rather than an Id. Get, the
 * indexer and GetOrDefault use that map, and Resolve and TranslateText forward to every row.
 */
namespace cfg.Game
{

/// <summary>
/// 段位奖励
/// </summary>
public class PlunderRank
{
    private readonly System.Collections.Generic.Dictionary<int, PlunderRankData> _dataMap;
    private readonly System.Collections.Generic.List<PlunderRankData> _dataList;
    
    public PlunderRank(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, PlunderRankData>();
        _dataList = new System.Collections.Generic.List<PlunderRankData>();
        
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PlunderRankData _v;
            _v = PlunderRankData.DeserializePlunderRankData(_buf);
            _dataList.Add(_v);
            // Rows are indexed by Key, and a repeated Key makes Dictionary.Add throw
            // ArgumentException.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, PlunderRankData> DataMap => _dataMap;
    public System.Collections.Generic.List<PlunderRankData> DataList => _dataList;

    /// <summary>
    /// Looks up by Key only; no method here searches by score range.
    /// </summary>
    public PlunderRankData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PlunderRankData Get(int key) => _Get(key);
    public PlunderRankData this[int key] => _Get(key);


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
    
    private PlunderRankData _Get(int key)
    {
        // A missing key throws with a message such as "PlunderRank --->2".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PlunderRank --->" + key);
        return _dataMap[key];
    }
}

}
