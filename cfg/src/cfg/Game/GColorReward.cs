/*
 * Loads GColorRewardData rows from a buffer into a list kept in read order and a dictionary keyed
 * by Key, and both hold the same row objects. Get and the indexer throw KeyNotFoundException for
 * an unknown key, while GetOrDefault returns null. Resolve and TranslateText are passed to every
 * row in list order.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{

public class GColorReward
{
    private readonly System.Collections.Generic.Dictionary<int, Game.GColorRewardData> _dataMap;
    private readonly System.Collections.Generic.List<Game.GColorRewardData> _dataList;
    
    public GColorReward(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.GColorRewardData>();
        _dataList = new System.Collections.Generic.List<Game.GColorRewardData>();
        
        // A count of zero or less reads nothing.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.GColorRewardData _v;
            _v = Game.GColorRewardData.DeserializeGColorRewardData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.GColorRewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.GColorRewardData> DataList => _dataList;

    public Game.GColorRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.GColorRewardData Get(int key) => _Get(key);
    public Game.GColorRewardData this[int key] => _Get(key);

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
    
    private Game.GColorRewardData _Get(int key)
    {
        // The message joins the table name and the key, so a missing key 7 reads "GColorReward
        // --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GColorReward --->" + key);
        return _dataMap[key];
    }
}
}
