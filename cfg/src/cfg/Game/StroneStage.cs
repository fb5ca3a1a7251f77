/*
 * Loads a whole table of stage rows from one ByteBuf, keeping them in read order in a list and
 * indexed by Id in a dictionary. Lookups go through the dictionary, while Resolve and
 * TranslateText walk the list so every row is visited once.
 */
using System.Collections.Generic;
using Bright.Serialization;
namespace cfg.Game
{
 
public class StroneStage
{
    private readonly Dictionary<int, StroneStageData> _dataMap;
    private readonly List<StroneStageData> _dataList;
    
    public StroneStage(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, StroneStageData>();
        _dataList = new List<StroneStageData>();
        
        // The count prefix drives the loop, so a zero or negative count yields an empty table. A
        // repeated Id makes Dictionary.Add throw, which aborts the load.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            StroneStageData _v;
            _v = StroneStageData.DeserializeStroneStageData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, StroneStageData> DataMap => _dataMap;
    public List<StroneStageData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown key, whereas Get and the indexer throw KeyNotFoundException
    /// naming the table and key.
    /// </summary>
    public StroneStageData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public StroneStageData Get(int key) => _Get(key);
    public StroneStageData this[int key] => _Get(key);
  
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

    private StroneStageData _Get(int key)
    {
       if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("StroneStage --->" + key);
        return _dataMap[key];
    }
}
}
