/*
 * Builds a lookup table of MonkeyRewardData from a ByteBuf. A row count is read and each row is
 * deserialized in turn. Every row then goes into a list in file order and into a dictionary keyed
 * by the row's Key field.
 */
using System.Collections.Generic;


namespace cfg.Game
{
public class MonkeyReward
{
    private readonly Dictionary<int, MonkeyRewardData> _dataMap;
    private readonly List<MonkeyRewardData> _dataList;
    
    public MonkeyReward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, MonkeyRewardData>();
        _dataList = new List<MonkeyRewardData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MonkeyRewardData _v;
            _v = MonkeyRewardData.DeserializeMonkeyRewardData(_buf);
            _dataList.Add(_v);
            // The dictionary is keyed by Key, not by an Id field. A repeated Key makes
            // Dictionary.Add throw ArgumentException.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, MonkeyRewardData> DataMap => _dataMap;
    public List<MonkeyRewardData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent key. Get and the indexer throw KeyNotFoundException instead, with
    /// the table name and key in the message.
    /// </summary>
    public MonkeyRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MonkeyRewardData Get(int key) => _Get(key);
    public MonkeyRewardData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(MonkeyRewardData _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(MonkeyRewardData _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private MonkeyRewardData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("MonkeyReward --->" + key);
        return _dataMap[key];
    }
}

}
