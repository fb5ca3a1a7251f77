/*
 * Builds the drawcardReward table. A count is read from the ByteBuf, then that many
 * drawcardRewardData records, each added to an ordered list and to a map keyed by Num. Lookups
 * read the map; Resolve and TranslateText call every record in list order with the same argument.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public class drawcardReward
{
    private readonly Dictionary<int, drawcardRewardData> _dataMap;
    private readonly List<drawcardRewardData> _dataList;
    
    public drawcardReward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, drawcardRewardData>();
        _dataList = new List<drawcardRewardData>();
        
        // ReadSize gives the record count; zero or a negative value skips the loop and leaves an
        // empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            drawcardRewardData _v;
            _v = drawcardRewardData.DeserializedrawcardRewardData(_buf);
            _dataList.Add(_v);
            // A second record with the same Num makes Dictionary.Add throw ArgumentException.
            _dataMap.Add(_v.Num, _v);
        }
    }

    public Dictionary<int, drawcardRewardData> DataMap => _dataMap;
    public List<drawcardRewardData> DataList => _dataList;

    public drawcardRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public drawcardRewardData Get(int key) => _Get(key);
    public drawcardRewardData this[int key] => _Get(key);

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

    
    private drawcardRewardData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"drawcardReward --->{key}") ;
        return _dataMap[key];
    }
}

}
