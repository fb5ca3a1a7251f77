/*
 * Loads the atlas level table. The constructor reads a count, deserializes that many
 * SmithyAtlasLvData rows, and indexes them in DataMap by AtlasLv rather than by an Id field, while
 * DataList keeps load order. Lookups take a level number, and Resolve and TranslateText pass
 * through to every row, which in turn forwards them to its item entries.
 */
namespace cfg.Game 
{

public class SmithyAtlasLv
{
    private readonly System.Collections.Generic.Dictionary<int, Game.SmithyAtlasLvData> _dataMap;
    private readonly System.Collections.Generic.List<Game.SmithyAtlasLvData> _dataList;
    
    public SmithyAtlasLv(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.SmithyAtlasLvData>();
        _dataList = new System.Collections.Generic.List<Game.SmithyAtlasLvData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.SmithyAtlasLvData _v;
            _v = Game.SmithyAtlasLvData.DeserializeSmithyAtlasLvData(_buf);
            _dataList.Add(_v);
            // Two rows with the same AtlasLv make Add throw, so each level can appear only once.
            _dataMap.Add(_v.AtlasLv, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.SmithyAtlasLvData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.SmithyAtlasLvData> DataList => _dataList;

    /// <summary>
    /// For example, with no row for level 9, GetOrDefault(9) returns null while Get(9) throws
    /// KeyNotFoundException with the message "SmithyAtlasLv ---&gt;9".
    /// </summary>
    public Game.SmithyAtlasLvData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.SmithyAtlasLvData Get(int key) => _Get(key);
    public Game.SmithyAtlasLvData this[int key] => _Get(key);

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
    
    private Game.SmithyAtlasLvData _Get(int key)
    {
        // Uses ContainsKey before indexing so the exception message names this table and the
        // missing level.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SmithyAtlasLv --->" + key);
        return _dataMap[key];
    }
}

}
