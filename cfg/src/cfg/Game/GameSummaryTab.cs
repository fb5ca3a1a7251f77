/*
 * Indexes GameSummaryTabData rows by TabId and also keeps them in a list in buffer order. The
 * constructor reads all rows, and Resolve and TranslateText forward to each row in list order,
 * with TranslateText updating each row's Name and Usetext. Get and the indexer throw
 * KeyNotFoundException for an unknown TabId, while GetOrDefault returns null.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{

public class GameSummaryTab
{
    private readonly System.Collections.Generic.Dictionary<int, Game.GameSummaryTabData> _dataMap;
    private readonly System.Collections.Generic.List<Game.GameSummaryTabData> _dataList;
    
    public GameSummaryTab(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Game.GameSummaryTabData>();
        _dataList = new System.Collections.Generic.List<Game.GameSummaryTabData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.GameSummaryTabData _v;
            _v = Game.GameSummaryTabData.DeserializeGameSummaryTabData(_buf);
            _dataList.Add(_v);
            // The key is TabId, not an Id field. Two rows with the same TabId make Dictionary.Add
            // throw, and loading fails.
            _dataMap.Add(_v.TabId, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, Game.GameSummaryTabData> DataMap => _dataMap;
    public System.Collections.Generic.List<Game.GameSummaryTabData> DataList => _dataList;

    public Game.GameSummaryTabData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Game.GameSummaryTabData Get(int key) => _Get(key);
    public Game.GameSummaryTabData this[int key] => _Get(key);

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
    
    private Game.GameSummaryTabData _Get(int key)
    {
        // For TabId 9 the message is "GameSummaryTab --->9".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("GameSummaryTab --->" + key);
        return _dataMap[key];
    }
}
}
