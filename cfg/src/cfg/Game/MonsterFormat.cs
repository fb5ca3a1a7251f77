/*
 * Loads MonsterFormatData rows from a ByteBuf and then indexes them by the pair (Id, Pos). One Id
 * can therefore own several rows that differ by Pos.
 */
using System.Collections.Generic;


namespace cfg.Game
{
public class MonsterFormat
{
    private readonly List<MonsterFormatData> _dataList;
    private  Dictionary<(int,int), MonsterFormatData> _dataMapUnion;
    
    public MonsterFormat(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new List<MonsterFormatData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MonsterFormatData _v;
            _v = MonsterFormatData.DeserializeMonsterFormatData(_buf);
            _dataList.Add(_v);
        }
        // The index is built only after every row has been read. A repeated (Id, Pos) pair makes
        // Dictionary.Add throw ArgumentException.
        _dataMapUnion = new Dictionary<(int,int), MonsterFormatData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.Id, _v.Pos), _v);
        }
    }

    public List<MonsterFormatData> DataList => _dataList;

    /// <summary>
    /// This is the only lookup, and it returns null for a missing pair rather than throwing. For
    /// example, Get(3, 2) needs a row with Id 3 and Pos 2.
    /// </summary>
    public MonsterFormatData Get(int Id, int pos) => _dataMapUnion.TryGetValue((Id, pos), out var v) ? v : null;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(MonsterFormatData _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(MonsterFormatData _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
}

}
