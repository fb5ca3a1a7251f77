/*
 * Loads the talent table from a ByteBuf into a list in read order and a dictionary keyed by Id.
 * Resolve and TranslateText walk the list, so each row's nested atr and atn values are processed.
 */
using System.Collections.Generic;
using Bright.Serialization;
namespace cfg.Game
{
 
public class Talent
{
    private readonly Dictionary<int, TalentData> _dataMap;
    private readonly List<TalentData> _dataList;
    
    public Talent(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, TalentData>();
        _dataList = new List<TalentData>();
        
        // A count of zero or below gives an empty table, and a duplicate Id throws from
        // Dictionary.Add.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TalentData _v;
            _v = TalentData.DeserializeTalentData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, TalentData> DataMap => _dataMap;
    public List<TalentData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Id, whereas Get and the indexer throw KeyNotFoundException
    /// instead.
    /// </summary>
    public TalentData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TalentData Get(int key) => _Get(key);
    public TalentData this[int key] => _Get(key);
  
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

    private TalentData _Get(int key)
    {
       if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Talent --->" + key);
        return _dataMap[key];
    }
}
}
