/*
 * Loads the system notice table from a ByteBuf, keeping rows in read order in a list and by Id in
 * a dictionary. Resolve and TranslateText simply forward to each row, and both are empty for this
 * row type.
 */
using System.Collections.Generic;
using Bright.Serialization;
namespace cfg.Game
{
 
public class SystemNotice
{
    private readonly Dictionary<int, SystemNoticeData> _dataMap;
    private readonly List<SystemNoticeData> _dataList;
    
    public SystemNotice(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, SystemNoticeData>();
        _dataList = new List<SystemNoticeData>();
        
        // A zero or negative count leaves the table empty, and a repeated Id throws during
        // construction.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SystemNoticeData _v;
            _v = SystemNoticeData.DeserializeSystemNoticeData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, SystemNoticeData> DataMap => _dataMap;
    public List<SystemNoticeData> DataList => _dataList;

    /// <summary>
    /// Unknown keys give null here but KeyNotFoundException through Get or the indexer.
    /// </summary>
    public SystemNoticeData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SystemNoticeData Get(int key) => _Get(key);
    public SystemNoticeData this[int key] => _Get(key);
  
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

    private SystemNoticeData _Get(int key)
    {
       if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SystemNotice --->" + key);
        return _dataMap[key];
    }
}
}
