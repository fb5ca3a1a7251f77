/*
 * Loads VikingBossData rows into a list and then indexes them by the pair of Bossid and
 * Difficulty. Get takes both values and returns null for a pair that is not present. The class has
 * no throwing lookup and no public map.
 */
namespace cfg.Game
{
public class VikingBoss
{
    private readonly System.Collections.Generic.List<cfg.Game.VikingBossData> _dataList;
    
    private System.Collections.Generic.Dictionary<(int Bossid, int Difficulty), cfg.Game.VikingBossData> _dataMapUnion;

    public VikingBoss(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<cfg.Game.VikingBossData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.VikingBossData _v;
            _v = cfg.Game.VikingBossData.DeserializeVikingBossData(_buf);
            _dataList.Add(_v);
        }
        // The map is built only after every row has been read. A repeated (Bossid, Difficulty)
        // pair makes Dictionary.Add throw ArgumentException, so construction fails even though the
        // list is already full.
        _dataMapUnion = new System.Collections.Generic.Dictionary<(int Bossid, int Difficulty), cfg.Game.VikingBossData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.Bossid, _v.Difficulty), _v);
        }
    }

    public System.Collections.Generic.List<cfg.Game.VikingBossData> DataList => _dataList;

    /// <summary>
    /// Rows (10, 1) and (10, 2) are separate entries, so Get(10, 3) returns null.
    /// </summary>
    public cfg.Game.VikingBossData Get(int bossid, int difficulty) => _dataMapUnion.TryGetValue((bossid, difficulty), out var v) ? v : null;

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
} // end of namespace cfg.Game
