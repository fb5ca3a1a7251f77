/*
 * Loads MonkeyStageData rows from a ByteBuf into a list that keeps file order and into a
 * dictionary keyed by each row's Key, not its Id. Resolve and TranslateText pass the call to every
 * row in list order.
 */
using System.Collections.Generic;


namespace cfg.Game
{
public class MonkeyStage
{
    private readonly Dictionary<int, MonkeyStageData> _dataMap;
    private readonly List<MonkeyStageData> _dataList;
    
    public MonkeyStage(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, MonkeyStageData>();
        _dataList = new List<MonkeyStageData>();
        
        // ReadSize gives the row count. Each pass consumes exactly one row from the buffer, so the
        // rows must be stored back to back.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MonkeyStageData _v;
            _v = MonkeyStageData.DeserializeMonkeyStageData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, MonkeyStageData> DataMap => _dataMap;
    public List<MonkeyStageData> DataList => _dataList;

    /// <summary>
    /// GetOrDefault yields null when the Key is absent, whereas Get and the indexer throw
    /// KeyNotFoundException.
    /// </summary>
    public MonkeyStageData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MonkeyStageData Get(int key) => _Get(key);
    public MonkeyStageData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(MonkeyStageData _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(MonkeyStageData _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private MonkeyStageData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("MonkeyStage --->" + key);
        return _dataMap[key];
    }
}

}
