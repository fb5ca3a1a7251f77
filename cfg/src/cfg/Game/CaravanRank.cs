/*
 * Loads the ranking reward table into a list in file order and a dictionary keyed by Id. Each
 * record holds an Id, a Group int and a counted list of atn rewards. Resolve and TranslateText
 * forward to the non-null reward entries.
 */
namespace cfg.Game
{ 

using System;
using Bright.Serialization;
using System.Collections.Generic;


public class CaravanRank
{
    private readonly System.Collections.Generic.Dictionary<int, CaravanRankData> _dataMap;
    private readonly System.Collections.Generic.List<CaravanRankData> _dataList;
    
    public CaravanRank(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, CaravanRankData>();
        _dataList = new System.Collections.Generic.List<CaravanRankData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            CaravanRankData _v;
            _v = CaravanRankData.DeserializeCaravanRankData(_buf);
            _dataList.Add(_v);
            // Duplicate Ids make Dictionary.Add throw ArgumentException, stopping the load.
            _dataMap.Add(_v.Id, _v);
        }
    }
    public System.Collections.Generic.Dictionary<int, CaravanRankData> DataMap => _dataMap;
    public System.Collections.Generic.List<CaravanRankData> DataList => _dataList;

    /// <summary>
    /// Returns null on a missing Id, while Get and the indexer throw KeyNotFoundException naming
    /// CaravanRank and the key.
    /// </summary>
    public CaravanRankData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CaravanRankData Get(int key) => _Get(key);
    public CaravanRankData this[int key] => _Get(key);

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

    private CaravanRankData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CaravanRank --->" + key);
        return _dataMap[key];
    }
}




/// <summary>
/// 名次
/// </summary>
public sealed class CaravanRankData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The Reward count is capped by the buffer's Size read after the count. For example, a count
    /// of 300 with Size 25 allocates and reads 25 entries.
    /// </summary>
    public CaravanRankData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Group = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    public static CaravanRankData DeserializeCaravanRankData(ByteBuf _buf)
    {
        return new cfg.Game.CaravanRankData(_buf);
    }

    public int Id { get; private set; }
    public int Group { get; private set; }
    public System.Collections.Generic.List<atn> Reward { get; private set; }
    

    public const int __ID__ = 1822691088;
    public override int GetTypeId() => __ID__;
    /// <summary>
    /// Null entries in Reward are skipped; Id and Group need no resolving.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { if(_e != null) _e.Resolve(_tables); }
    }

    /// <summary>
    /// This record has no localised strings of its own, so translation only reaches the reward
    /// entries.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { if(_e != null) _e.TranslateText(translator); }
    }

    /// <summary>
    /// Debug text with a comma after every field, including the last.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Group:" + Group + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
