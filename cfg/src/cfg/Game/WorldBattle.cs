/*
 * Holds the battle table as a list in buffer order and a dictionary keyed by Id over the same
 * WorldBattleData instances. The constructor reads a count and then that many rows. Resolve and
 * TranslateText forward to each row. GetOrDefault returns null on a miss, while Get and the
 * indexer throw.
 */
namespace cfg.Game
{
public class WorldBattle
{
    private readonly System.Collections.Generic.Dictionary<int, WorldBattleData> _dataMap;
    private readonly System.Collections.Generic.List<WorldBattleData> _dataList;
    
    public WorldBattle(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, WorldBattleData>();
        _dataList = new System.Collections.Generic.List<WorldBattleData>();
        
        // A count of zero or less produces an empty table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            WorldBattleData _v;
            _v = WorldBattleData.DeserializeWorldBattleData(_buf);
            _dataList.Add(_v);
            // Add throws ArgumentException on a repeated Id, after the row was already appended to
            // the list.
            _dataMap.Add(_v.Id, _v);
        }
    }

    /// <summary>
    /// Returns the live dictionary, so callers that edit it change lookups for everyone.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, WorldBattleData> DataMap => _dataMap;
    public System.Collections.Generic.List<WorldBattleData> DataList => _dataList;

    public WorldBattleData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public WorldBattleData Get(int key) => _Get(key);
    public WorldBattleData this[int key] => _Get(key);

        /// <summary>
        /// Forwards to every row in list order.
        /// </summary>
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

    private WorldBattleData _Get(int key) 
    {
        // The message names the table and the key, for example "WorldBattle --->5".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("WorldBattle --->" + key);
        return _dataMap[key];
    }

}
}
