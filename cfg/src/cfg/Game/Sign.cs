/*
 * Loads the sign table into SignData records kept in file order and indexed by the pair (Day,
 * Group) rather than by Id. Get returns null when no record has that pair, and there is no
 * throwing lookup.
 */
namespace cfg.Game
{
public class Sign
{
    private readonly System.Collections.Generic.List<SignData> _dataList;
    private System.Collections.Generic.Dictionary<(int,int), SignData> _dataMapUnion;
    
    public Sign(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<SignData>();
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SignData _v;
            _v = SignData.DeserializeSignData(_buf);
            _dataList.Add(_v);
        }
        
        // The composite index is built in a second pass after all records are read. A repeated
        // (Day, Group) pair throws ArgumentException, while repeated Ids are accepted. For
        // example, Get(3, 1) returns the row with Day 3 and Group 1.
        _dataMapUnion = new System.Collections.Generic.Dictionary<(int,int), SignData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.Day, _v.Group), _v);
        }
    }

    public System.Collections.Generic.List<SignData> DataList => _dataList;

    public SignData Get(int day, int group) => _dataMapUnion.TryGetValue((day, group), out var v) ? v : null;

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
