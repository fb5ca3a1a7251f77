/*
 * Loads DropData rows from a ByteBuf, keeps them in read order in a list, and indexes them by Id
 * in a dictionary. Strict lookups through Get or the indexer throw KeyNotFoundException for an
 * unknown Id, and GetOrDefault returns null. Resolve and TranslateText pass through to each row.
 */
using System.Collections.Generic;
using Bright.Common;
using Bright.Serialization;

namespace cfg.Game
{

public class Drop
{
    private readonly Dictionary<int, DropData> _dataMap;
    private readonly List<DropData> _dataList;
    
    public Drop(ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, DropData>();
        _dataList = new List<DropData>();
        
        // A repeated Id throws ArgumentException from Dictionary.Add partway through the load.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.DropData _v;
            _v = Game.DropData.DeserializeDropData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, DropData> DataMap => _dataMap;
    public List<DropData> DataList => _dataList;

    public DropData GetOrDefault(int key) 
    {
        return _dataMap.TryGetValue(key, out var v) ? v : null;
    }

    public DropData Get(int key) => _Get(key);

    public DropData this[int key] => _Get(key);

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

    private DropData _Get(int key) 
    {
        // For key 12 the message reads "Drop --->12".
        if(!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Drop --->" + key);
        return _dataMap[key];
    }
}

}
