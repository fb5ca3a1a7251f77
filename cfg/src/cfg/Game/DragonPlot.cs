/*
 * Builds the DragonPlot table from a ByteBuf by reading a record count and then that many
 * DragonPlotData records. Each record is stored in an ordered list and in a map keyed by Key. Get,
 * the indexer and GetOrDefault read the map, while Resolve and TranslateText iterate the list.
 */
using System.Collections.Generic;

namespace cfg.Game
{
public class DragonPlot
{
    private readonly Dictionary<int, DragonPlotData> _dataMap;
    private readonly List<DragonPlotData> _dataList;
    
    public DragonPlot(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, DragonPlotData>();
        _dataList = new List<DragonPlotData>();
        
        // A count of zero or less leaves both collections empty. Records are read back to back, so
        // each one must consume exactly its own bytes.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            DragonPlotData _v;
            _v = DragonPlotData.DeserializeDragonPlotData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Key, _v);
        }
    }

    public Dictionary<int, DragonPlotData> DataMap => _dataMap;
    public List<DragonPlotData> DataList => _dataList;

    public DragonPlotData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public DragonPlotData Get(int key) => _Get(key);
    public DragonPlotData this[int key] => _Get(key);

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

    
    private DragonPlotData _Get(int key)
    {
        // The message names the table and the key, for example "DragonPlot --->7" for key 7.
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException($"DragonPlot --->{key}") ;
        return _dataMap[key];
    }
}

}
