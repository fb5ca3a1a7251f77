/*
 * Loads fight event check rows into a list and indexes them by the pair of Id and CheckType. One
 * Id can therefore own several rows that differ in check type. Resolve and TranslateText are
 * passed to each row.
 */
namespace cfg.Game
{

public class FightEventCheck
{
    private readonly System.Collections.Generic.List<FightEventCheckData> _dataList;
    private System.Collections.Generic.Dictionary<(int, EventCheckType), FightEventCheckData> _dataMapUnion;

    public FightEventCheck(Bright.Serialization.ByteBuf _buf) 
    {
        _dataList = new System.Collections.Generic.List<FightEventCheckData>();

        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            FightEventCheckData _v;
            _v = FightEventCheckData.DeserializeFightEventCheckData(_buf);
            _dataList.Add(_v);
        }
        // Filled after all rows are read; a repeated (Id, CheckType) pair makes Add throw
        // ArgumentException.
        _dataMapUnion = new System.Collections.Generic.Dictionary<(int, EventCheckType), FightEventCheckData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.Id, _v.CheckType), _v);
        }
    }

    public System.Collections.Generic.List<FightEventCheckData> DataList => _dataList;

    /// <summary>
    /// Returns null when no row has both the given Id and the given CheckType.
    /// </summary>
    public FightEventCheckData Get(int id, EventCheckType CheckType) => _dataMapUnion.TryGetValue((id, CheckType), out var __v) ? __v : null; 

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
