/*
 * Builds a PassCheckData table from a ByteBuf, stored in read order in a list and indexed by Id in
 * a dictionary. A leading count sets how many rows the constructor reads. Resolve and
 * TranslateText call through to every row in list order.
 */
using System.Collections.Generic;
using Bright.Serialization;


namespace cfg.Game
{ 

public class PassCheck 
{
    private readonly Dictionary<int, PassCheckData> _dataMap;
    private readonly List<PassCheckData> _dataList;
    
    public PassCheck(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, PassCheckData>(); _dataList = new List<PassCheckData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PassCheckData _v;
            _v = PassCheckData.DeserializePassCheckData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a duplicate Id, so loading fails there.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, PassCheckData> DataMap => _dataMap;
    public List<PassCheckData> DataList => _dataList;

    public PassCheckData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PassCheckData Get(int key) => _Get(key);
    public PassCheckData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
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
    
    /// <summary>
    /// Get and the indexer both come here; an unknown Id throws KeyNotFoundException with a message
    /// such as "PassCheck ---&gt;5".
    /// </summary>
    private PassCheckData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) 
        throw new KeyNotFoundException("PassCheck --->" + key); 
        return _dataMap[key];
    }

}
}
