/*
 * Loads the system chat text table from a ByteBuf into a list in read order and a dictionary keyed
 * by Id, so rows can be enumerated or looked up directly.
 */
using System.Collections.Generic;
using Bright.Serialization;
namespace cfg.Game
{
 
public class SystemChatText
{
    private readonly Dictionary<int, SystemChatTextData> _dataMap;
    private readonly List<SystemChatTextData> _dataList;
    
    public SystemChatText(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, SystemChatTextData>();
        _dataList = new List<SystemChatTextData>();
        
        // The row count comes from the buffer, and each row is fully deserialized before the next.
        // An Id seen twice makes Dictionary.Add throw.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SystemChatTextData _v;
            _v = SystemChatTextData.DeserializeSystemChatTextData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// DataMap and DataList hand out the live collections, so changes made through them affect
    /// every later lookup and pass.
    /// </summary>
    public Dictionary<int, SystemChatTextData> DataMap => _dataMap;
    public List<SystemChatTextData> DataList => _dataList;

    public SystemChatTextData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SystemChatTextData Get(int key) => _Get(key);
    public SystemChatTextData this[int key] => _Get(key);
  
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

    private SystemChatTextData _Get(int key)
    {
       if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SystemChatText --->" + key);
        return _dataMap[key];
    }
}
}
