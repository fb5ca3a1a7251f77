/*
 * Loads rows from a ByteBuf into a list and a dictionary keyed by the string Heroid rather than an
 * int Id, so lookups take a string key.
 */
using System.Collections.Generic;
using Bright.Serialization;
namespace cfg.Game
{
 
/// <summary>
/// 主角天赋箱子通用宝箱
/// </summary>
public class TalentBox
{
    private readonly Dictionary<string, TalentBoxData> _dataMap;
    private readonly List<TalentBoxData> _dataList;
    
    public TalentBox(ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, TalentBoxData>();
        _dataList = new List<TalentBoxData>();
        
        // Each row read is indexed by Heroid. Two rows with the same Heroid make Dictionary.Add
        // throw, and a null Heroid throws ArgumentNullException.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TalentBoxData _v;
            _v = TalentBoxData.DeserializeTalentBoxData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Heroid, _v);
        }
    }

    public Dictionary<string, TalentBoxData> DataMap => _dataMap;
    public List<TalentBoxData> DataList => _dataList;

    /// <summary>
    /// Dictionary lookups reject null, so passing a null key here, to Get or to the indexer throws
    /// ArgumentNullException rather than returning null.
    /// </summary>
    public TalentBoxData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TalentBoxData Get(string key) => _Get(key);
    public TalentBoxData this[string key] => _Get(key);
  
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

    private TalentBoxData _Get(string key)
    {
       if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("TalentBox --->" + key);
        return _dataMap[key];
    }
}
}
