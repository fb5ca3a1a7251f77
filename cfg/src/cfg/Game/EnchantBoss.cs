/*
 * Loads EnchantBossData rows from a ByteBuf and indexes them by the int Bossid, keeping a list in
 * read order as well. Get and the indexer throw KeyNotFoundException for an unknown id, and
 * GetOrDefault returns null. TranslateText here changes row text, because each row rewrites Name,
 * MainText and StrategyText.
 */
using System.Collections.Generic;
using Bright.Common;
using Bright.Serialization;

namespace cfg.Game
{

public class EnchantBoss
{
    private readonly Dictionary<int, EnchantBossData> _dataMap;
    private readonly List<EnchantBossData> _dataList;
    
    public EnchantBoss(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, EnchantBossData>();
        _dataList = new List<EnchantBossData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.EnchantBossData _v;
            _v = Game.EnchantBossData.DeserializeEnchantBossData(_buf);
            _dataList.Add(_v);
            // A repeated Bossid throws ArgumentException from Dictionary.Add and stops the load.
            _dataMap.Add(_v.Bossid, _v);
        }
    }

    public Dictionary<int, EnchantBossData> DataMap => _dataMap;
    public List<EnchantBossData> DataList => _dataList;

    public EnchantBossData GetOrDefault(int key) 
    {
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }

    public EnchantBossData Get(int key) => _Get(key);

    public EnchantBossData this[int key] => _Get(key);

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

    private EnchantBossData _Get(int key) 
    {
        // For key 3 the message reads "EnchantBoss --->3".
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("EnchantBoss --->" + key);
        return _dataMap[key];
    }
}

}
