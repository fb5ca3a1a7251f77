/*
 * Table of Battleready_capskillData rows read from a ByteBuf as a count followed by that many
 * rows. Each row is kept in a list for ordered iteration and in a dictionary keyed by Id.
 * GetOrDefault returns null for an unknown Id, while Get and the indexer throw
 * KeyNotFoundException naming the table and the key. Resolve forwards the table dictionary to each
 * row and then runs this table's PostResolve hook. TranslateText forwards the translator to each
 * row.
 */
namespace cfg.Game
{
public partial class Battleready_capskill
{
    private readonly System.Collections.Generic.Dictionary<int, Battleready_capskillData> _dataMap;
    private readonly System.Collections.Generic.List<Battleready_capskillData> _dataList;
    
    public Battleready_capskill(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, Battleready_capskillData>();
        _dataList = new System.Collections.Generic.List<Battleready_capskillData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Battleready_capskillData _v;
            _v = Battleready_capskillData.DeserializeBattleready_capskillData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws on a repeated Id, so a duplicate row stops loading instead of
            // replacing the earlier row.
            _dataMap.Add(_v.Id, _v);
        }
        PostInit();
    }

    public System.Collections.Generic.Dictionary<int, Battleready_capskillData> DataMap => _dataMap;
    public System.Collections.Generic.List<Battleready_capskillData> DataList => _dataList;

    public Battleready_capskillData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public Battleready_capskillData Get(int key) => _Get(key);
    public Battleready_capskillData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
        PostResolve();
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private Battleready_capskillData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Battleready_capskill --->" + key);
        return _dataMap[key];
    }
    
    partial void PostInit();
    partial void PostResolve();
}
}
