/*
 * Loads the task-condition table from a ByteBuf into two views of the same rows: a list in
 * serialized order and a dictionary keyed by Id. Lookups use the dictionary, while Resolve and
 * TranslateText walk the list and forward to each row.
 */
namespace cfg.Game
{

/// <summary>
/// 任务日志 任务条件
/// </summary>
public class RdtaskCondi
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.RdtaskCondiData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.RdtaskCondiData> _dataList;
    
    public RdtaskCondi(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.RdtaskCondiData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.RdtaskCondiData>();
        
        // The leading size is the row count, and a count of 0 leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.RdtaskCondiData _v;
            _v = cfg.Game.RdtaskCondiData.DeserializeRdtaskCondiData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Id, so duplicate rows stop the
            // table from loading.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.RdtaskCondiData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.RdtaskCondiData> DataList => _dataList;

    public cfg.Game.RdtaskCondiData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.RdtaskCondiData Get(int key) => _Get(key);
    public cfg.Game.RdtaskCondiData this[int key] => _Get(key);

    private cfg.Game.RdtaskCondiData _Get(int key)
    {
        // An absent key throws KeyNotFoundException; for example, key 7 gives the message
        // "RdtaskCondi --->7". GetOrDefault returns null instead.
        if(!_dataMap.ContainsKey(key))
           throw new System.Collections.Generic.KeyNotFoundException("RdtaskCondi --->" + key );
        return _dataMap[key];        
    }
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
}

}
