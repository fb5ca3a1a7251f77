/*
 * Holds the merchant table as a list in buffer order and a dictionary keyed by Id over the same
 * WorldDealData instances. The constructor fills both from a counted run of rows. Resolve and
 * TranslateText forward to each row, and lookups go through the dictionary.
 */
namespace cfg.Game
{
public class WorldDeal
{
    private readonly System.Collections.Generic.Dictionary<int, WorldDealData> _dataMap;
    private readonly System.Collections.Generic.List<WorldDealData> _dataList;
    
    public WorldDeal(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, WorldDealData>();
        _dataList = new System.Collections.Generic.List<WorldDealData>();
        
        // ReadSize gives the number of rows. A value of zero or less leaves the table empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            WorldDealData _v;
            _v = WorldDealData.DeserializeWorldDealData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Add throw ArgumentException and stops loading.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, WorldDealData> DataMap => _dataMap;
    public System.Collections.Generic.List<WorldDealData> DataList => _dataList;

    /// <summary>
    /// Returns null on a miss, whereas Get and the indexer throw KeyNotFoundException.
    /// </summary>
    public WorldDealData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public WorldDealData Get(int key) => _Get(key);
    public WorldDealData this[int key] => _Get(key);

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

    private WorldDealData _Get(int key) 
    {
        // The message names the table and the key, for example "WorldDeal --->9".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("WorldDeal --->" + key);
        return _dataMap[key];
    }

}
}
