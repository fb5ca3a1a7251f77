/*
 * Loads PassCheckPriceData rows from a ByteBuf into an ordered list and a dictionary keyed by the
 * EPassCheckType enum rather than an int, so each pass type maps to one row. The constructor reads
 * a count and then that many rows. Resolve and TranslateText forward to each row in list order.
 */
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{ 

public class PassCheckPrice 
{
    private readonly Dictionary<cfg.TEnum.EPassCheckType, PassCheckPriceData> _dataMap;
    private readonly List<PassCheckPriceData> _dataList;
    
    public PassCheckPrice(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<cfg.TEnum.EPassCheckType, PassCheckPriceData>(); _dataList = new List<PassCheckPriceData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PassCheckPriceData _v;
            _v = PassCheckPriceData.DeserializePassCheckPriceData(_buf);
            _dataList.Add(_v);
            // A second row with the same PasscheckType makes Add throw and stops loading.
            _dataMap.Add(_v.PasscheckType, _v);
        }
    }

    public Dictionary<cfg.TEnum.EPassCheckType, PassCheckPriceData> DataMap => _dataMap;
    public List<PassCheckPriceData> DataList => _dataList;

    public PassCheckPriceData GetOrDefault(cfg.TEnum.EPassCheckType key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PassCheckPriceData Get(cfg.TEnum.EPassCheckType key) => _Get(key);
    public PassCheckPriceData this[cfg.TEnum.EPassCheckType key] => _Get(key);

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
    /// A missing type throws KeyNotFoundException. The message shows the enum member's name, or its
    /// number when the value is not a defined member.
    /// </summary>
    private PassCheckPriceData _Get(cfg.TEnum.EPassCheckType key)
    {
        if (!_dataMap.ContainsKey(key)) 
        throw new KeyNotFoundException("PassCheckPrice --->" + key); 
        return _dataMap[key];
    }

}
}
