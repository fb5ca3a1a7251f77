/*
 * Loads the story talk table from a ByteBuf. Rows are deserialized one after another and stored in
 * a list in read order and in a dictionary keyed by Id, and the later resolving and translating
 * passes walk that list.
 */
using System.Collections.Generic;
using Bright.Serialization;
namespace cfg.Game
{
 
public class SystemStroyTalk
{
    private readonly Dictionary<int, SystemStroyTalkData> _dataMap;
    private readonly List<SystemStroyTalkData> _dataList;
    
    public SystemStroyTalk(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, SystemStroyTalkData>();
        _dataList = new List<SystemStroyTalkData>();
        
        // The loop runs the number of times given by the buffer's size prefix. A duplicate Id
        // stops loading with an exception from Dictionary.Add.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SystemStroyTalkData _v;
            _v = SystemStroyTalkData.DeserializeSystemStroyTalkData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, SystemStroyTalkData> DataMap => _dataMap;
    public List<SystemStroyTalkData> DataList => _dataList;

    public SystemStroyTalkData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SystemStroyTalkData Get(int key) => _Get(key);
    public SystemStroyTalkData this[int key] => _Get(key);
  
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

    private SystemStroyTalkData _Get(int key)
    {
       // Shared by Get and the indexer; the exception message carries the table name and the
       // missing key.
       if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SystemStroyTalk --->" + key);
        return _dataMap[key];
    }
}
}
