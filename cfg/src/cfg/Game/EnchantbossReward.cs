/*
 * Loads EnchantbossRewardData rows from a ByteBuf and indexes them by Score, keeping a list in
 * read order beside the dictionary. Get and the indexer require an exact Score and throw
 * KeyNotFoundException otherwise; GetOrDefault returns null. No nearest-score search is done here.
 */
using System.Collections.Generic;
using Bright.Common;
using Bright.Serialization;

namespace cfg.Game
{

public class EnchantbossReward
{
    private readonly Dictionary<int, EnchantbossRewardData> _dataMap;
    private readonly List<EnchantbossRewardData> _dataList;
    
    public EnchantbossReward(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, EnchantbossRewardData>();
        _dataList = new List<EnchantbossRewardData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.EnchantbossRewardData _v;
            _v = Game.EnchantbossRewardData.DeserializeEnchantbossRewardData(_buf);
            _dataList.Add(_v);
            // Score is the map key, so two rows with the same Score make Dictionary.Add throw
            // ArgumentException.
            _dataMap.Add(_v.Score, _v);
        }
    }

    public Dictionary<int, EnchantbossRewardData> DataMap => _dataMap;
    public List<EnchantbossRewardData> DataList => _dataList;

    /// <summary>
    /// A Score between two configured values finds nothing, so it returns null rather than the
    /// closer row.
    /// </summary>
    public EnchantbossRewardData GetOrDefault(int key) 
    {
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }

    public EnchantbossRewardData Get(int key) => _Get(key);

    public EnchantbossRewardData this[int key] => _Get(key);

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

    private EnchantbossRewardData _Get(int key) 
    {
        // For key 100 the message reads "EnchantbossReward --->100".
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("EnchantbossReward --->" + key);
        return _dataMap[key];
    }
}

}
