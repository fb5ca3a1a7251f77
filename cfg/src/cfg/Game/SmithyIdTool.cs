/*
 * Loads a table of SmithyIdToolData rows. The constructor reads a row count and then that many
 * rows from the ByteBuf, keeping them in read order in a list and indexing each one by Id in a
 * dictionary. Lookups go through the dictionary, while Resolve and TranslateText walk the list and
 * forward to every row.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public class SmithyIdTool
{
    public SmithyIdTool(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, SmithyIdToolData>();
        _dataList = new System.Collections.Generic.List<SmithyIdToolData>();
        
        // Dictionary.Add throws ArgumentException when two rows share an Id, so a duplicate Id
        // stops the load. A count of zero or less leaves both collections empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SmithyIdToolData _v;
            _v = SmithyIdToolData.DeserializeSmithyIdToolData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, SmithyIdToolData> DataMap => _dataMap;
    public System.Collections.Generic.List<SmithyIdToolData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing key, whereas Get and the indexer throw.
    /// </summary>
    public SmithyIdToolData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public SmithyIdToolData Get(int key) => _Get(key);
    public SmithyIdToolData this[int key] => _Get(key);

    
    private readonly System.Collections.Generic.Dictionary<int, SmithyIdToolData> _dataMap;
    private readonly System.Collections.Generic.List<SmithyIdToolData> _dataList;
    
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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

    private SmithyIdToolData _Get(int key)
    {
        // The message joins the table name and the key, so key 7 gives "SmithyIdTool --->7".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SmithyIdTool --->" + key);
        return _dataMap[key];
    }
}

}
