/*
 * Loads a table of QualifyingData records from a ByteBuf and indexes them by LvId. A list in file
 * order and a dictionary hold the same objects. Lookups read the dictionary, and Resolve and
 * TranslateText walk the list and call each record.
 */
namespace cfg.Game {
using Bright.Serialization;
using System.Collections.Generic;




public class Qualifying
{
    private readonly Dictionary<int, QualifyingData> _dataMap;
    private readonly List<QualifyingData> _dataList;
    
    public Qualifying(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, QualifyingData>();
        _dataList = new List<QualifyingData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            QualifyingData _v;
            _v = QualifyingData.DeserializeQualifyingData(_buf);
            _dataList.Add(_v);
            // The key is LvId, so two records with the same LvId make Dictionary.Add throw and end
            // the load.
            _dataMap.Add(_v.LvId, _v);
        }
    }
    
    public System.Collections.Generic.Dictionary<int, QualifyingData> DataMap => _dataMap;
    public System.Collections.Generic.List<QualifyingData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown LvId, while Get and the indexer throw KeyNotFoundException
    /// naming the table and the key.
    /// </summary>
    public QualifyingData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public QualifyingData Get(int key) => _Get(key);
    public QualifyingData this[int key] => _Get(key);
    private QualifyingData _Get(int key) 
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Qualifying --->" + key);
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
