/*
 * Loads PayPackageData rows from a ByteBuf into an ordered list and a dictionary keyed by Id. The
 * constructor reads a count and then that many rows one after another. Resolve and TranslateText
 * forward to each row in list order.
 */
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{ 

public class PayPackage 
{
    private readonly Dictionary<int, PayPackageData> _dataMap;
    private readonly List<PayPackageData> _dataList;
    
    public PayPackage(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, PayPackageData>(); _dataList = new List<PayPackageData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PayPackageData _v;
            _v = PayPackageData.DeserializePayPackageData(_buf);
            _dataList.Add(_v);
            // A second row with the same Id makes Add throw and ends construction.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, PayPackageData> DataMap => _dataMap;
    public List<PayPackageData> DataList => _dataList;

    public PayPackageData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PayPackageData Get(int key) => _Get(key);
    public PayPackageData this[int key] => _Get(key);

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
    /// Used by Get and the indexer; a missing Id throws KeyNotFoundException naming the table and
    /// the key.
    /// </summary>
    private PayPackageData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) 
        throw new KeyNotFoundException("PayPackage --->" + key); 
        return _dataMap[key];
    }

}
}
