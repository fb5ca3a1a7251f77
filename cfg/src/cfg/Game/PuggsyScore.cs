/*
 * Loads a table of PuggsyScoreData records from a ByteBuf, keeps them in file order in a list, and
 * indexes the same objects by Id in a dictionary. Get, the indexer and GetOrDefault read the
 * dictionary, while Resolve and TranslateText walk the list and call each record in turn.
 */
namespace cfg.Game {
using Bright.Serialization;
using System.Collections.Generic;




public class PuggsyScore
{
    private readonly Dictionary<int, PuggsyScoreData> _dataMap;
    private readonly List<PuggsyScoreData> _dataList;
    
    public PuggsyScore(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, PuggsyScoreData>();
        _dataList = new List<PuggsyScoreData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PuggsyScoreData _v;
            _v = PuggsyScoreData.DeserializePuggsyScoreData(_buf);
            _dataList.Add(_v);
            // A duplicate Id makes Dictionary.Add throw and stops the load, and a count of zero or
            // less yields an empty table.
            _dataMap.Add(_v.Id, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<int, PuggsyScoreData> DataMap => _dataMap;
    public System.Collections.Generic.List<PuggsyScoreData> DataList => _dataList;

    /// <summary>
    /// Null for a missing Id, while Get and the indexer throw KeyNotFoundException naming the table
    /// and the Id.
    /// </summary>
    public PuggsyScoreData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PuggsyScoreData Get(int key) => _Get(key);
    public PuggsyScoreData this[int key] => _Get(key);
    private PuggsyScoreData _Get(int key) 
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("PuggsyScore --->" + key);
        return _dataMap[key];
    }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var data in _dataList)
        {
            data.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var data in _dataList)
        {
            data.TranslateText(translator);
        }
    }
}
}
