/*
 * Loads the stone stage table. A row count is read, then that many StoneStageData rows, each kept
 * in a list in read order and in a dictionary keyed by Id. Lookups use the dictionary, and Resolve
 * and TranslateText walk the list, calling each row in turn.
 */
namespace cfg.Game
{
public class StoneStage 
{
    public StoneStage(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, StoneStageData>();
        _dataList = new System.Collections.Generic.List<StoneStageData>();
        
        // A count of zero leaves the table empty. A duplicate Id throws ArgumentException from
        // Dictionary.Add and construction fails.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.StoneStageData _v;
            _v = cfg.Game.StoneStageData.DeserializeStoneStageData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    private readonly System.Collections.Generic.Dictionary<int, StoneStageData> _dataMap;
    private readonly System.Collections.Generic.List<StoneStageData> _dataList;
    
    public System.Collections.Generic.Dictionary<int, StoneStageData> DataMap => _dataMap;
    public System.Collections.Generic.List<StoneStageData> DataList => _dataList;

    /// <summary>
    /// Yields null rather than throwing when the Id is missing.
    /// </summary>
    public StoneStageData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StoneStageData Get(int key) => _Get(key);
    public StoneStageData this[int key] => _Get(key);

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

    /// <summary>
    /// Used by Get and the indexer. A missing key throws KeyNotFoundException with the key, e.g.
    /// "StoneStage ---&gt;10".
    /// </summary>
    private StoneStageData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("StoneStage --->" + key);
        return _dataMap[key];
    }
}

}
