/*
 * Loads DreamlandTriggerData rows from a ByteBuf into a list in read order and a dictionary keyed
 * by Id. Get and the indexer throw KeyNotFoundException when an Id is absent; GetOrDefault returns
 * null instead. Resolve and TranslateText visit each row, and on these rows both calls do nothing.
 */
using System.Collections.Generic;
using Bright.Common;
using Bright.Serialization;

namespace cfg.Game
{

public class DreamlandTrigger
{
    private readonly Dictionary<int, DreamlandTriggerData> _dataMap;
    private readonly List<DreamlandTriggerData> _dataList;
    
    public DreamlandTrigger(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, DreamlandTriggerData>();
        _dataList = new List<DreamlandTriggerData>();
        
        // One row is read per count in the prefix, and a repeated Id makes Dictionary.Add throw
        // ArgumentException, which stops construction.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.DreamlandTriggerData _v;
            _v = Game.DreamlandTriggerData.DeserializeDreamlandTriggerData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, DreamlandTriggerData> DataMap => _dataMap;
    public List<DreamlandTriggerData> DataList => _dataList;

    public DreamlandTriggerData GetOrDefault(int key) 
    {
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }

    public DreamlandTriggerData Get(int key) => _Get(key);

    public DreamlandTriggerData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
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

    private DreamlandTriggerData _Get(int key) 
    {
        // The message has the form "DreamlandTrigger --->" followed by the key.
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("DreamlandTrigger --->" + key);
        return _dataMap[key];
    }
}

}
