/*
 * Holds GameSummaryData rows keyed by Id, both in a dictionary and in a list in buffer order, over
 * the same objects. The constructor reads all rows, and Resolve and TranslateText are forwarded to
 * every row, reaching each row's Dropshow entries and, for translation, its two texts. Get and the
 * indexer throw KeyNotFoundException on a missing Id, while GetOrDefault returns null.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{

public class GameSummary
{
    private readonly System.Collections.Generic.Dictionary<int, Game.GameSummaryData> _dataMap;
    private readonly System.Collections.Generic.List<Game.GameSummaryData> _dataList;
    
    public GameSummary(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.GameSummaryData>();
        _dataList = new System.Collections.Generic.List<Game.GameSummaryData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.GameSummaryData _v;
            _v = Game.GameSummaryData.DeserializeGameSummaryData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException and aborts loading.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.GameSummaryData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.GameSummaryData> DataList => _dataList;

    /// <summary>
    /// Returns null rather than throwing, so callers must check the result.
    /// </summary>
    public Game.GameSummaryData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.GameSummaryData Get(int key) => _Get(key);
    public Game.GameSummaryData this[int key] => _Get(key);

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
    
    private Game.GameSummaryData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GameSummary --->" + key);
        return _dataMap[key];
    }
}
}
