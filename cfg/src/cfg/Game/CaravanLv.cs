/*
 * Loads the caravan level table, keyed by Lv rather than Id, keeping records both in file order
 * and in a dictionary for lookup. Each level record holds two single atn values and an atn reward
 * list. Resolve and TranslateText forward to all three, skipping nulls.
 */
namespace cfg.Game
{ 

using System;
using Bright.Serialization;
using System.Collections.Generic;


public class CaravanLv
{
    private readonly System.Collections.Generic.Dictionary<int, CaravanLvData> _dataMap;
    private readonly System.Collections.Generic.List<CaravanLvData> _dataList;
    
    public CaravanLv(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, CaravanLvData>();
        _dataList = new System.Collections.Generic.List<CaravanLvData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            CaravanLvData _v;
            _v = CaravanLvData.DeserializeCaravanLvData(_buf);
            _dataList.Add(_v);
            // The map key is Lv, so GetOrDefault, Get and the indexer take a level number. Two
            // records with the same Lv make Dictionary.Add throw ArgumentException.
            _dataMap.Add(_v.Lv, _v);
        }
    }
    public System.Collections.Generic.Dictionary<int, CaravanLvData> DataMap => _dataMap;
    public System.Collections.Generic.List<CaravanLvData> DataList => _dataList;

    /// <summary>
    /// Returns null when no record has this level; Get and the indexer throw KeyNotFoundException
    /// naming CaravanLv and the key.
    /// </summary>
    public CaravanLvData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CaravanLvData Get(int key) => _Get(key);
    public CaravanLvData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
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

    /// <summary>
    /// Two lookups, ContainsKey then the indexer. A miss throws with "CaravanLv ---&gt;" plus the
    /// key, e.g. "CaravanLv ---&gt;30".
    /// </summary>
    private CaravanLvData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CaravanLv --->" + key);
        return _dataMap[key];
    }
}




public sealed class CaravanLvData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads in binary order: four ints, then Tickettop and Moneynumtop as nested atn values, then
    /// two more ints. The counted Reward list comes last, with its count capped by the buffer's
    /// Size.
    /// </summary>
    public CaravanLvData(ByteBuf _buf) 
    {
        Lv = _buf.ReadInt();
        Newmoneyexp = _buf.ReadInt();
        Bagtop = _buf.ReadInt();
        Bagtagnum = _buf.ReadInt();
        Tickettop = atn.Deserializeatn(_buf);
        Moneynumtop = atn.Deserializeatn(_buf);
        Bargainpro = _buf.ReadInt();
        Bargainnum = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    public static CaravanLvData DeserializeCaravanLvData(ByteBuf _buf)
    {
        return new cfg.Game.CaravanLvData(_buf);
    }

    public int Lv { get; private set; }
    public int Newmoneyexp { get; private set; }
    /// <summary>
    /// 货物上限
    /// </summary>
    public int Bagtop { get; private set; }
    /// <summary>
    /// 货物可使用格子上限
    /// </summary>
    public int Bagtagnum { get; private set; }
    /// <summary>
    /// 镖票上限
    /// </summary>
    public atn Tickettop { get; private set; }
    /// <summary>
    /// 镖银上限
    /// </summary>
    public atn Moneynumtop { get; private set; }
    public int Bargainpro { get; private set; }
    public int Bargainnum { get; private set; }
    /// <summary>
    /// 等级奖励
    /// </summary>
    public System.Collections.Generic.List<atn> Reward { get; private set; }
    

    public const int __ID__ = 1421438958;
    public override int GetTypeId() => __ID__;
    /// <summary>
    /// Resolves Tickettop, Moneynumtop and then each Reward entry. A null single value or list
    /// entry is skipped rather than dereferenced.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        if (Tickettop != null)
        {
            Tickettop.Resolve(_tables);
        }
        if (Moneynumtop != null)
        {
            Moneynumtop.Resolve(_tables);
        }
        foreach(var _e in Reward) { if(_e != null) _e.Resolve(_tables); }
    }

    /// <summary>
    /// Forwards the translator in the same order as Resolve; this record has no localised strings
    /// of its own.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        if (Tickettop != null)
        {
            Tickettop.TranslateText(translator);
        }
        if (Moneynumtop != null)
        {
            Moneynumtop.TranslateText(translator);
        }
        foreach(var _e in Reward) { if(_e != null) _e.TranslateText(translator); }
    }

    /// <summary>
    /// Debug text with a comma after every field, including the last.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Lv:" + Lv + ","
        + "Newmoneyexp:" + Newmoneyexp + ","
        + "Bagtop:" + Bagtop + ","
        + "Bagtagnum:" + Bagtagnum + ","
        + "Tickettop:" + Tickettop + ","
        + "Moneynumtop:" + Moneynumtop + ","
        + "Bargainpro:" + Bargainpro + ","
        + "Bargainnum:" + Bargainnum + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
