/*
 * Loads a list of BattleScoreData rows and indexes them by the pair of Id and Grade, so several
 * rows may share an Id as long as their Grade differs. Get looks up a row by that pair and returns
 * null when it is absent. Resolve and TranslateText forward to every row in load order.
 */
namespace cfg.Game
{
public class BattleScore
{
    private readonly System.Collections.Generic.List<BattleScoreData> _dataList;
    private System.Collections.Generic.Dictionary<(int,int), BattleScoreData> _dataMapUnion;
    
    public BattleScore(Bright.Serialization.ByteBuf _buf)
    {
            _dataList = new System.Collections.Generic.List<BattleScoreData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            BattleScoreData _v;
            _v = BattleScoreData.DeserializeBattleScoreData(_buf);
            _dataList.Add(_v);
        }
        _dataMapUnion = new System.Collections.Generic.Dictionary<(int,int), BattleScoreData>();
        foreach(var _v in _dataList)
        {
            // Dictionary.Add throws on a repeated (Id, Grade) pair, so a duplicate aborts
            // construction of the whole table.
            _dataMapUnion.Add((_v.Id, _v.Grade), _v);
        }
    }

    public System.Collections.Generic.List<BattleScoreData> DataList => _dataList;

    public BattleScoreData Get(int id, int grade) => _dataMapUnion.TryGetValue((id, grade), out var __v) ? __v : null;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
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
}
}
