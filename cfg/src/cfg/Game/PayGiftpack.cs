/*
 * Builds a PayGiftpackData table from a ByteBuf, held as a list in read order and as a dictionary
 * keyed by Id. The constructor reads a row count and then each row. Resolve and TranslateText
 * forward to every row in list order.
 */
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{ 

public class PayGiftpack 
{
    private readonly Dictionary<int, PayGiftpackData> _dataMap;
    private readonly List<PayGiftpackData> _dataList;
    
    public PayGiftpack(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, PayGiftpackData>(); _dataList = new List<PayGiftpackData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PayGiftpackData _v;
            _v = PayGiftpackData.DeserializePayGiftpackData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a duplicate Id, so loading stops at the first repeat.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, PayGiftpackData> DataMap => _dataMap;
    public List<PayGiftpackData> DataList => _dataList;

    public PayGiftpackData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PayGiftpackData Get(int key) => _Get(key);
    public PayGiftpackData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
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
    
    /// <summary>
    /// Behind Get and the indexer; an absent Id throws KeyNotFoundException, for example
    /// "PayGiftpack ---&gt;12".
    /// </summary>
    private PayGiftpackData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) 
        throw new KeyNotFoundException("PayGiftpack --->" + key); 
        return _dataMap[key];
    }

}
}
