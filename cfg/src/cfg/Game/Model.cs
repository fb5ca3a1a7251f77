/*
 * Loads a table of ModelData rows keyed by their string Id, kept in a list in file order and in a
 * dictionary. The dictionary uses the default string comparer, which is ordinal and
 * case-sensitive, so "Abc" and "abc" are different keys.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

public class Model
{
    private readonly Dictionary<string, ModelData> _dataMap;
    private readonly List<ModelData> _dataList;
    
    public Model(ByteBuf _buf)
    {
        _dataMap = new Dictionary<string, ModelData>();
        _dataList = new List<ModelData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ModelData _v;
            _v = ModelData.DeserializeModelData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, so the table fails to
            // load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<string, ModelData> DataMap => _dataMap;
    public List<ModelData> DataList => _dataList;

    public ModelData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ModelData Get(string key) => _Get(key);
    public ModelData this[string key] => _Get(key);
    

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
    
    private ModelData _Get(string key) 
    {
        // For a missing key "Hero01" the message reads "Model --->Hero01".
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Model --->"+key); 
        return _dataMap[key];
    }

}
}
