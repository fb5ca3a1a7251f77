/*
 * Reads the fund table's records from a ByteBuf into ShopCenterFundData objects. They are held
 * both in a list in file order and in a dictionary keyed by Id, and both collections share the
 * same objects. GetOrDefault returns null for an unknown Id, while Get and the indexer both go
 * through _Get and throw. Resolve and TranslateText are passed on to every record in list order.
 */
namespace cfg.Game
{
/// <summary>
/// 商城/基金表
/// </summary>
public class ShopCenterFund
{
    private readonly System.Collections.Generic.Dictionary<int, ShopCenterFundData> _dataMap;
    private readonly System.Collections.Generic.List<ShopCenterFundData> _dataList;
    
    public ShopCenterFund(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ShopCenterFundData>();
        _dataList = new System.Collections.Generic.List<ShopCenterFundData>();
        
        // ReadSize gives the record count, and a count of zero leaves both collections empty. A
        // repeated Id makes Dictionary.Add throw ArgumentException, which aborts the whole table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ShopCenterFundData _v;
            _v = ShopCenterFundData.DeserializeShopCenterFundData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ShopCenterFundData> DataMap => _dataMap;
    public System.Collections.Generic.List<ShopCenterFundData> DataList => _dataList;

    public ShopCenterFundData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ShopCenterFundData Get(int key) => _Get(key);
    public ShopCenterFundData this[int key] => _Get(key);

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

    private ShopCenterFundData _Get(int key)
    {
        // An unknown key throws KeyNotFoundException naming the table; for example, key 7 gives
        // "ShopCenterFund --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ShopCenterFund --->" + key.ToString());
        return _dataMap[key];
    }
}

}
