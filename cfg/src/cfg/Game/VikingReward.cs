/*
 * Holds the reward table as a list in buffer order and a dictionary keyed by Id, and both hold the
 * same row instances. The constructor reads a count and then that many rows. Resolve and
 * TranslateText forward to every row in list order. Lookups by key go through the dictionary.
 */
namespace cfg.Game
{
public class VikingReward
{
    private readonly System.Collections.Generic.Dictionary<int, VikingRewardData> _dataMap;
    private readonly System.Collections.Generic.List<VikingRewardData> _dataList;
    
    public VikingReward(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, VikingRewardData>();
        _dataList = new System.Collections.Generic.List<VikingRewardData>();
        
        // A count of zero or less leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            VikingRewardData _v;
            _v = VikingRewardData.DeserializeVikingRewardData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Id. That stops loading, and by
            // then the row has already been added to the list.
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Both properties return the live collections, so edits made through them change the table and
    /// can leave the list and the map out of step.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, VikingRewardData> DataMap => _dataMap;
    public System.Collections.Generic.List<VikingRewardData> DataList => _dataList;

    /// <summary>
    /// Returns null for an absent key, whereas Get and the indexer throw.
    /// </summary>
    public VikingRewardData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public VikingRewardData Get(int key) => _Get(key);
    public VikingRewardData this[int key] => _Get(key);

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

    private VikingRewardData _Get(int key) 
    {
        // The message names the table and the key, for example "VikingReward --->7" for key 7.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("VikingReward --->" + key);
        return _dataMap[key];
    }

}
}
