/*
 * Loads the table of PlunderBattleData records. A size prefix from the buffer sets how many
 * records follow, and each record is stored in a list in read order and in a dictionary keyed by
 * Id. Get and the indexer throw for unknown ids, GetOrDefault returns null, and Resolve and
 * TranslateText forward to each record.
 */
namespace cfg.Game
{

/// <summary>
/// 奇遇战斗
/// </summary>
public class PlunderBattle
{
    private readonly System.Collections.Generic.Dictionary<int, PlunderBattleData> _dataMap;
    private readonly System.Collections.Generic.List<PlunderBattleData> _dataList;
    
    public PlunderBattle(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, PlunderBattleData>();
        _dataList = new System.Collections.Generic.List<PlunderBattleData>();
        
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            PlunderBattleData _v;
            _v = PlunderBattleData.DeserializePlunderBattleData(_buf);
            _dataList.Add(_v);
            // A duplicate Id makes Dictionary.Add throw ArgumentException and aborts the
            // constructor.
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// These properties return the live collections themselves, not copies, so changes made through
    /// them affect later lookups.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, PlunderBattleData> DataMap => _dataMap;
    public System.Collections.Generic.List<PlunderBattleData> DataList => _dataList;

    public PlunderBattleData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public PlunderBattleData Get(int key) => _Get(key);
    public PlunderBattleData this[int key] => _Get(key);


    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
    
    private PlunderBattleData _Get(int key)
    {
        // The ContainsKey check makes a missing id report "PlunderBattle --->" plus the id, rather
        // than the dictionary's generic message.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PlunderBattle --->" + key);
        return _dataMap[key];
    }
}

}
