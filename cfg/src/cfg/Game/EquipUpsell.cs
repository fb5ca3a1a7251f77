/*
 * Loads the upsell table, which is reached by a pair of levels rather than one key. The
 * constructor first reads a count and that many EquipUpsellData records into a list. It then
 * indexes them by (InitLv, UpLv) in a second pass. Get looks up that pair, and Resolve and
 * TranslateText pass through to every record.
 */
namespace cfg.Game {
public class EquipUpsell
{
    private readonly System.Collections.Generic.List<cfg.Game.EquipUpsellData> _dataList;
    /// <summary>
    /// Keyed by the tuple (InitLv, UpLv). It is filled only after the list is complete.
    /// </summary>
    private System.Collections.Generic.Dictionary<(int, int), cfg.Game.EquipUpsellData> _dataMapUnion;
    
    public EquipUpsell(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<cfg.Game.EquipUpsellData>();
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.EquipUpsellData _v;
            _v = EquipUpsellData.DeserializeEquipUpsellData(_buf);
            _dataList.Add(_v);
        }
        _dataMapUnion = new System.Collections.Generic.Dictionary<(int, int), cfg.Game.EquipUpsellData>();
        foreach(var _v in _dataList)
        {
            // Two records with the same (InitLv, UpLv) pair make Dictionary.Add throw
            // ArgumentException.
            _dataMapUnion.Add((_v.InitLv, _v.UpLv), _v);
        }
    }


    public System.Collections.Generic.List<cfg.Game.EquipUpsellData> DataList => _dataList;

    /// <summary>
    /// The only lookup. It returns null for an unknown pair, for example Get(3, 4) when no record
    /// has InitLv 3 and UpLv 4.
    /// </summary>
    public cfg.Game.EquipUpsellData Get(int initLv, int upLv)
    {
        return _dataMapUnion.TryGetValue((initLv, upLv), out var __v) ? __v : null;
    }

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
