/*
 * Builds the drawReward table from a ByteBuf by reading a count and then each drawRewardData
 * record. Each record is stored in a list in file order and in a map keyed by Num, so each Num can
 * appear only once. Lookups use the map, and Resolve and TranslateText forward to every record in
 * list order.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public class drawReward
{
    private readonly Dictionary<int, drawRewardData> _dataMap;
    private readonly List<drawRewardData> _dataList;
    
    public drawReward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, drawRewardData>();
        _dataList = new List<drawRewardData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            drawRewardData _v;
            _v = drawRewardData.DeserializedrawRewardData(_buf);
            _dataList.Add(_v);
            // A repeated Num throws ArgumentException and ends the load partway.
            _dataMap.Add(_v.Num, _v);
        }
    }

    public Dictionary<int, drawRewardData> DataMap => _dataMap;
    public List<drawRewardData> DataList => _dataList;

    /// <summary>
    /// Null when no record has this Num; Get and the indexer throw KeyNotFoundException instead.
    /// </summary>
    public drawRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public drawRewardData Get(int key) => _Get(key);
    public drawRewardData this[int key] => _Get(key);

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

    
    private drawRewardData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"drawReward --->{key}") ;
        return _dataMap[key];
    }
}

}
