/*
 * Loads the extra-reward table into SignExtraData records kept in file order and indexed by the
 * pair (Day, Groups). Get returns null for a missing pair and has no throwing counterpart.
 */
namespace cfg.Game
{
/// <summary>
/// 松鼠盖章额外奖励表
/// </summary>
public class SignExtra
{
    private readonly System.Collections.Generic.List<SignExtraData> _dataList;
    private System.Collections.Generic.Dictionary<(int,int), SignExtraData> _dataMapUnion;
    
    public SignExtra(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<SignExtraData>();
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            SignExtraData _v;
            _v = SignExtraData.DeserializeSignExtraData(_buf);
            _dataList.Add(_v);
        }
        
        // The index is filled after every record is read. A repeated (Day, Groups) pair throws
        // ArgumentException from Dictionary.Add, while Id is not checked for uniqueness.
        _dataMapUnion = new System.Collections.Generic.Dictionary<(int,int), SignExtraData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.Day, _v.Groups), _v);
        }
    }

    public System.Collections.Generic.List<SignExtraData> DataList => _dataList;

    public SignExtraData Get(int day, int groups) => _dataMapUnion.TryGetValue((day, groups), out var v) ? v : null;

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
