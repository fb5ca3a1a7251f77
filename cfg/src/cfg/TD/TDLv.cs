/*
 * Builds the TDLv table from a ByteBuf: a count, then that many TDLvData rows. The rows are kept
 * in read order in DataList and by TdLv in DataMap, over the same instances. Resolve and
 * TranslateText forward to every row, whose own versions are empty.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.TD
{

public class TDLv
{
    private readonly Dictionary<int, TDLvData> _dataMap;
    private readonly List<TDLvData> _dataList;
    
    public TDLv(ByteBuf _buf) 
    {
        _dataMap = new Dictionary<int, TDLvData>();
        _dataList = new List<TDLvData>();
        
        // A count of zero or below reads nothing; two rows with the same TdLv make Dictionary.Add
        // throw ArgumentException.
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            TDLvData _v;
            _v = TDLvData.DeserializeTDLvData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.TdLv, _v);
        }
   
    }

    public Dictionary<int, TDLvData> DataMap => _dataMap;
    public List<TDLvData> DataList => _dataList;

    public TDLvData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public TDLvData Get(int key) => _Get(key);
    public TDLvData this[int key] => _Get(key);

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

    private TDLvData _Get(int key)
    {
        // A missing level throws KeyNotFoundException, as in "TDLv --->5"; GetOrDefault returns
        // null.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("TDLv --->" + key);
        return _dataMap[key];
    } 
}

} // end of namespace cfg.TD
