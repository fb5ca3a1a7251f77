/*
 * Loads ExclusiveUpgradeData rows into a list and indexes them by the (Weaponid, Lv) pair, built
 * after all rows are read. Get gives null for an unknown pair; Resolve and TranslateText pass over
 * each row in list order.
 */
namespace cfg.Game
{
using System;

public class ExclusiveUpgrade
{
    private readonly System.Collections.Generic.List<ExclusiveUpgradeData> _dataList;
    private System.Collections.Generic.Dictionary<(string Weaponid, int Lv), ExclusiveUpgradeData> _dataMapUnion;
    
    public ExclusiveUpgrade(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<ExclusiveUpgradeData>();
        // A row count of zero or less leaves the table and its index empty.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ExclusiveUpgradeData _v;
            _v = ExclusiveUpgradeData.DeserializeExclusiveUpgradeData(_buf);
            _dataList.Add(_v);
        }
        
        _dataMapUnion = new System.Collections.Generic.Dictionary<(string Weaponid, int Lv), ExclusiveUpgradeData>();
        foreach (var _v in _dataList)
        {
            // Each (Weaponid, Lv) pair must be unique, otherwise Add throws ArgumentException
            // during construction.
            _dataMapUnion.Add((_v.Weaponid, _v.Lv), _v);
        }
    }

    public System.Collections.Generic.List<ExclusiveUpgradeData> DataList => _dataList;

    public ExclusiveUpgradeData Get(string weaponid, int lv)
    {
        // No throwing lookup exists for this table, so callers must check for null.
        return _dataMapUnion.TryGetValue((weaponid, lv), out var v) ? v : null;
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
