/*
 * Builds the drawReplace table from a ByteBuf. The count read first says how many drawReplaceData
 * records follow, and each one goes into a list in file order and into a map keyed by its Id. Get,
 * the indexer and GetOrDefault use the map; Resolve and TranslateText go through the list.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public class drawReplace
{
    private readonly Dictionary<int, drawReplaceData> _dataMap;
    private readonly List<drawReplaceData> _dataList;
    
    public drawReplace(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, drawReplaceData>();
        _dataList = new List<drawReplaceData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            drawReplaceData _v;
            _v = drawReplaceData.DeserializedrawReplaceData(_buf);
            _dataList.Add(_v);
            // Keyed on Id, so a duplicate Id makes Dictionary.Add throw ArgumentException.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, drawReplaceData> DataMap => _dataMap;
    public List<drawReplaceData> DataList => _dataList;

    public drawReplaceData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public drawReplaceData Get(int key) => _Get(key);
    public drawReplaceData this[int key] => _Get(key);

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

    
    private drawReplaceData _Get(int key)
    {
        // For a missing key 3, the message reads "drawReplace --->3".
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"drawReplace --->{key}") ;
        return _dataMap[key];
    }
}

}
