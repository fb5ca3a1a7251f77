/*
 * Loads the Shopitem table into ShopitemData records. They are kept in a list in file order and in
 * a dictionary keyed by each record's Key field, not by its Id. GetOrDefault returns null for an
 * unknown Key, while Get and the indexer throw. Resolve and TranslateText go to every record in
 * list order.
 */
namespace cfg.Game
{
public class Shopitem
{
    private readonly System.Collections.Generic.Dictionary<int, ShopitemData> _dataMap;
    private readonly System.Collections.Generic.List<ShopitemData> _dataList;
    
    public Shopitem(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, ShopitemData>();
        _dataList = new System.Collections.Generic.List<ShopitemData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ShopitemData _v;
            _v = ShopitemData.DeserializeShopitemData(_buf);
            _dataList.Add(_v);
            // Uniqueness is checked only on Key. Two records with the same Id but different Keys
            // both load, while a repeated Key throws ArgumentException.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, ShopitemData> DataMap => _dataMap;
    public System.Collections.Generic.List<ShopitemData> DataList => _dataList;

    public ShopitemData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ShopitemData Get(int key) => _Get(key);
    public ShopitemData this[int key] => _Get(key);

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

    private ShopitemData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Shopitem --->" + key.ToString());
        return _dataMap[key];
    }
}

}
