/*
 * Loads the atlas score table. The constructor reads a row count, deserializes that many
 * SmithyAtlasScoreData rows, and stores each one in DataList in load order and in DataMap by Id.
 * GetOrDefault returns null on a miss, while Get and the indexer throw. Resolve and TranslateText
 * forward to every row.
 */
namespace cfg.Game 
{

public class SmithyAtlasScore
{
    private readonly System.Collections.Generic.Dictionary<int, Game.SmithyAtlasScoreData> _dataMap;
    private readonly System.Collections.Generic.List<Game.SmithyAtlasScoreData> _dataList;
    
    public SmithyAtlasScore(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.SmithyAtlasScoreData>();
        _dataList = new System.Collections.Generic.List<Game.SmithyAtlasScoreData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.SmithyAtlasScoreData _v;
            _v = Game.SmithyAtlasScoreData.DeserializeSmithyAtlasScoreData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException and stops the load
            // partway.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.SmithyAtlasScoreData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.SmithyAtlasScoreData> DataList => _dataList;

    /// <summary>
    /// For example, with no row for Id 4, GetOrDefault(4) returns null while this[4] throws
    /// KeyNotFoundException with the message "SmithyAtlasScore ---&gt;4".
    /// </summary>
    public Game.SmithyAtlasScoreData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.SmithyAtlasScoreData Get(int key) => _Get(key);
    public Game.SmithyAtlasScoreData this[int key] => _Get(key);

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
    
    private Game.SmithyAtlasScoreData _Get(int key)
    {
        // Checking ContainsKey first means a miss reports this table's name and the key instead of
        // the dictionary's default message.
        if(!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("SmithyAtlasScore --->" + key);
        return _dataMap[key];
    }
}

}
