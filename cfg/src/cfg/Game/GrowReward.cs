/*
 * Loads the growth reward rows from a byte buffer into a list in buffer order and a dictionary
 * over the same rows. The dictionary is keyed by each row's Type rather than an Id, so every Type
 * must be unique across rows. Resolve and TranslateText forward to every row in list order.
 */
namespace cfg.Game
{public class GrowReward
{
    private readonly System.Collections.Generic.Dictionary<int, GrowRewardData> _dataMap;
    private readonly System.Collections.Generic.List<GrowRewardData> _dataList;
    
    public GrowReward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, GrowRewardData>();
        _dataList = new System.Collections.Generic.List<GrowRewardData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            GrowRewardData _v;
            _v = GrowRewardData.DeserializeGrowRewardData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Type, so two rows with the
            // same Type abort loading partway through.
            _dataMap.Add(_v.Type, _v);
        }
    }

    /// <summary>
    /// Both properties return the live collections, so changes made through them also change what
    /// Get and GetOrDefault find.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, GrowRewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<GrowRewardData> DataList => _dataList;

    /// <summary>
    /// The key here is a Type value; a Type with no row gives null.
    /// </summary>
    public GrowRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public GrowRewardData Get(int key) => _Get(key);
    public GrowRewardData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private GrowRewardData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GrowReward --->" + key);
        return _dataMap[key];
    }
}
}
