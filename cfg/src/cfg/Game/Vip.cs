/*
 * Holds the VIP table as a list of VipData rows in buffer order and a dictionary over the same
 * instances. The dictionary is keyed by VipLv rather than by an Id field. Resolve and
 * TranslateText forward to every row.
 */
namespace cfg.Game
{
public class Vip
{
    private readonly System.Collections.Generic.Dictionary<int, VipData> _dataMap;
    private readonly System.Collections.Generic.List<VipData> _dataList;
    
    public Vip(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, VipData>();
        _dataList = new System.Collections.Generic.List<VipData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            VipData _v;
            _v = VipData.DeserializeVipData(_buf);
            _dataList.Add(_v);
            // Two rows with the same VipLv make Add throw ArgumentException, which stops loading.
            _dataMap.Add(_v.VipLv, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, VipData> DataMap => _dataMap;
    public System.Collections.Generic.List<VipData> DataList => _dataList;

    /// <summary>
    /// Returns null on a miss, whereas Get and the indexer throw KeyNotFoundException.
    /// </summary>
    public VipData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public VipData Get(int key) => _Get(key);
    public VipData this[int key] => _Get(key);

        /// <summary>
        /// Forwards to every row in list order.
        /// </summary>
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

    private VipData _Get(int key) 
    {
        // The message names the table and the level, for example "Vip --->3" for level 3.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Vip --->" + key);
        return _dataMap[key];
    }

}
}
