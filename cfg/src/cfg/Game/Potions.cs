/*
 * Loads the 药剂 table. A size prefix gives the number of PotionsData records, and each is
 * deserialized and stored in list order and in an Id-keyed dictionary. Get and the indexer throw
 * KeyNotFoundException for unknown ids, while GetOrDefault returns null. Resolve and TranslateText
 * pass through to each record.
 */
namespace cfg.Game
{

/// <summary>
/// 药剂
/// </summary>
public class Potions
{
    private readonly System.Collections.Generic.Dictionary<int, PotionsData> _dataMap;
    private readonly System.Collections.Generic.List<PotionsData> _dataList;
    
    public Potions(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, PotionsData>();
        _dataList = new System.Collections.Generic.List<PotionsData>();
        
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PotionsData _v;
            _v = PotionsData.DeserializePotionsData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, ending the load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// These return the internal list and dictionary themselves, so callers that modify them change
    /// what Get finds.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, PotionsData> DataMap => _dataMap;
    public System.Collections.Generic.List<PotionsData> DataList => _dataList;

    public PotionsData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PotionsData Get(int key) => _Get(key);
    public PotionsData this[int key] => _Get(key);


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
    
    private PotionsData _Get(int key)
    {
        // For example, Get(5) with no id 5 throws with the message "Potions --->5".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Potions --->" + key);
        return _dataMap[key];
    }
}

}
