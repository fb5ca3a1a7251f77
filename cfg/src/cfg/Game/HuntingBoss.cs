/*
 * Loads a table of HuntingBossData rows from a ByteBuf and indexes them by the pair of Type and
 * Difficulty rather than by a single id. The list is filled completely before the map is built
 * from it. Resolve and TranslateText are forwarded to every row in list order.
 */
namespace cfg.Game
{
public class HuntingBoss
{
    private readonly System.Collections.Generic.List<Game.HuntingBossData> _dataList;
    private System.Collections.Generic.Dictionary<(int, int), Game.HuntingBossData> _dataMapUnion;
    
    public HuntingBoss(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<Game.HuntingBossData>();
        
        // The leading size is the row count; a size of zero reads no rows.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.HuntingBossData _v;
            _v = Game.HuntingBossData.DeserializeHuntingBossData(_buf);
            _dataList.Add(_v);
        }
        _dataMapUnion = new System.Collections.Generic.Dictionary<(int, int), Game.HuntingBossData>();
        foreach(var _v in _dataList)
        {
            // Dictionary.Add throws ArgumentException if two rows share the same (Type,
            // Difficulty) pair, so such a table fails to load.
            _dataMapUnion.Add((_v.Type, _v.Difficulty), _v);
        }
    }
    
    public System.Collections.Generic.List<Game.HuntingBossData> DataList => _dataList;
    
    /// <summary>
    /// Returns null for a missing pair instead of throwing. The tuple order matters: a row with
    /// Type 2 and Difficulty 3 is found by Get(2, 3), while Get(3, 2) looks up a different key.
    /// </summary>
    public Game.HuntingBossData Get(int type, int difficulty) => _dataMapUnion.TryGetValue((type, difficulty), out var v) ? v : null;
    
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
}

}
