/*
 * Loads the task NPC dialogue table from a ByteBuf, keeping each row both in a list in read order
 * and in a dictionary keyed by Id. Get, the indexer and GetOrDefault read the dictionary, while
 * Resolve and TranslateText visit every row through the list.
 */
namespace cfg.Game
{

/// <summary>
/// 任务NPC对话
/// </summary>
public class RdtaskNpc
{
    private readonly System.Collections.Generic.Dictionary<int, cfg.Game.RdtaskNpcData> _dataMap;
    private readonly System.Collections.Generic.List<cfg.Game.RdtaskNpcData> _dataList;
    
    public RdtaskNpc(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, cfg.Game.RdtaskNpcData>();
        _dataList = new System.Collections.Generic.List<cfg.Game.RdtaskNpcData>();
        
        // Rows are read back to back from one buffer. Each row's constructor must consume exactly
        // its own bytes so the next row starts at the right place.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.RdtaskNpcData _v;
            _v = cfg.Game.RdtaskNpcData.DeserializeRdtaskNpcData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw after the row has already been appended to
            // the list.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, cfg.Game.RdtaskNpcData> DataMap => _dataMap;
    public System.Collections.Generic.List<cfg.Game.RdtaskNpcData> DataList => _dataList;

    public cfg.Game.RdtaskNpcData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public cfg.Game.RdtaskNpcData Get(int key) => _Get(key);
    public cfg.Game.RdtaskNpcData this[int key] => _Get(key);

    private cfg.Game.RdtaskNpcData _Get(int key)
    {
        if(!_dataMap.ContainsKey(key))
           throw new System.Collections.Generic.KeyNotFoundException("RdtaskNpc --->" + key );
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
