/*
 * Loads shop rows from a ByteBuf and indexes them by Shopid. Rows come from
 * ShopData.DeserializeShopData in buffer order and are kept in both a list and a dictionary.
 * Resolve and TranslateText forward to each row in list order.
 */
namespace cfg.Game
{
public class Shop
{
    private readonly System.Collections.Generic.Dictionary<int, ShopData> _dataMap;
    private readonly System.Collections.Generic.List<ShopData> _dataList;
    
    public Shop(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ShopData>();
        _dataList = new System.Collections.Generic.List<ShopData>();
        
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ShopData _v;
            _v = ShopData.DeserializeShopData(_buf);
            _dataList.Add(_v);
            // A repeated Shopid makes Add throw ArgumentException and ends construction.
            _dataMap.Add(_v.Shopid, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ShopData> DataMap => _dataMap;
    public System.Collections.Generic.List<ShopData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown Shopid.
    /// </summary>
    public ShopData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ShopData Get(int key) => _Get(key);
    public ShopData this[int key] => _Get(key);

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

    ShopData _Get(int key)
    {
        // For example, key 8 gives the message "Shop --->8".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Shop --->" + key);
        return _dataMap[key];
    }
}
}
