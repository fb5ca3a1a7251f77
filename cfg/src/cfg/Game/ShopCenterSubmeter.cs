/*
 * Loads the sub-tab table into ShopCenterSubmeterData records. They are held in a list in file
 * order and in a dictionary keyed by Id over the same objects. GetOrDefault returns null for a
 * missing Id, while Get and the indexer throw. TranslateText replaces each record's Title and Desc
 * in place.
 */
namespace cfg.Game
{
/// <summary>
/// 商城/基金子页签
/// </summary>
public class ShopCenterSubmeter
{
    private readonly System.Collections.Generic.Dictionary<int, ShopCenterSubmeterData> _dataMap;
    private readonly System.Collections.Generic.List<ShopCenterSubmeterData> _dataList;
    
    public ShopCenterSubmeter(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ShopCenterSubmeterData>();
        _dataList = new System.Collections.Generic.List<ShopCenterSubmeterData>();
        
        // Each record is added to the list before the dictionary. A duplicate Id therefore throws
        // ArgumentException from Dictionary.Add after the list has already grown, and the
        // constructor fails.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ShopCenterSubmeterData _v;
            _v = ShopCenterSubmeterData.DeserializeShopCenterSubmeterData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ShopCenterSubmeterData> DataMap => _dataMap;
    public System.Collections.Generic.List<ShopCenterSubmeterData> DataList => _dataList;

    public ShopCenterSubmeterData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ShopCenterSubmeterData Get(int key) => _Get(key);
    public ShopCenterSubmeterData this[int key] => _Get(key);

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

    private ShopCenterSubmeterData _Get(int key)
    {
        // ContainsKey is checked first, so a missing Id raises KeyNotFoundException with
        // "ShopCenterSubmeter --->" plus the key rather than the dictionary's own message.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ShopCenterSubmeter --->" + key.ToString());
        return _dataMap[key];
    }
}

}
