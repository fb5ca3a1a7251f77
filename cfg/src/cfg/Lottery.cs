/*
 * Deserializes lottery rows from a ByteBuf into a list that keeps buffer order and a dictionary
 * keyed by Id. GetOrDefault returns null on a miss. Get and the indexer share _Get and throw on a
 * miss. After construction, Resolve and TranslateText walk the list and hand each row's Itemid to
 * the matching atn method. The integer and string fields are never changed after reading.
 */
using Bright.Serialization;
using System;
using System.Collections.Generic;
namespace cfg
{
namespace Game
{
public class Lottery
{
    private readonly System.Collections.Generic.Dictionary<int, LotteryData> _dataMap;
    private readonly System.Collections.Generic.List<LotteryData> _dataList;
    
    public Lottery(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, LotteryData>();
        _dataList = new System.Collections.Generic.List<LotteryData>();
        
        // Each row is added to the list and the map in the same step, so both hold the same
        // objects. A repeated Id makes Dictionary.Add throw ArgumentException and aborts the whole
        // table.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            LotteryData _v;
            _v = LotteryData.DeserializeLotteryData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, LotteryData> DataMap => _dataMap;
    public System.Collections.Generic.List<LotteryData> DataList => _dataList;

    /// <summary>
    /// Returns null when the Id is absent, so callers that treat a miss as normal should use this
    /// rather than Get or the indexer.
    /// </summary>
    public LotteryData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public LotteryData Get(int key) => _Get(key);
    public LotteryData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }
    
    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private LotteryData _Get(int key)
    {
        // The message names the table and the key. For example, a missing key 42 yields "Lottery
        // --->42".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Lottery --->" + key);
        return _dataMap[key];
    }
}
public sealed class LotteryData :  Bright.Config.BeanBase 
{
    public LotteryData(ByteBuf _buf) 
    {
        // The reads follow the serialized layout field by field. Reordering them or inserting a
        // field shifts every later value.
        Id = _buf.ReadInt();
        Lotteryid = _buf.ReadInt();
        Description = _buf.ReadString();
        Type = _buf.ReadInt();
        Groupwt = _buf.ReadInt();
        Groupid = _buf.ReadInt();
        Subtype = _buf.ReadInt();
        Groupnum = _buf.ReadInt();
        // Itemid is the only non-primitive field and the only one that Resolve and TranslateText
        // touch.
        Itemid = atn.Deserializeatn(_buf);
        Itemdes = _buf.ReadString();
        Itemwt = _buf.ReadInt();
        Min = _buf.ReadInt();
        Max = _buf.ReadInt();
        VIPmin = _buf.ReadInt();
        VIPmax = _buf.ReadInt();
        Playerlvmin = _buf.ReadInt();
        Playerlvmax = _buf.ReadInt();
        Notice = _buf.ReadInt();
    }

    public static LotteryData DeserializeLotteryData(ByteBuf _buf)
    {
        return new Game.LotteryData(_buf);
    }

    public int Id { get; private set; }
    public int Lotteryid { get; private set; }
    /// <summary>
    /// 配置表说明
    /// </summary>
    public string Description { get; private set; }
    /// <summary>
    /// 类型	使用Group
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 组内权重	Group的权重，使用Groupid
    /// </summary>
    public int Groupwt { get; private set; }
    /// <summary>
    /// 大类Id	玩家参与大类的唯一编号。
    /// </summary>
    public int Groupid { get; private set; }
    /// <summary>
    /// 子类型	是否有附加条件
    /// </summary>
    public int Subtype { get; private set; }
    /// <summary>
    /// 小类Id	
    /// </summary>
    public int Groupnum { get; private set; }
    /// <summary>
    /// 物品Id	根据物品的品质决定掉落池的归类和玩家抽中的是哪张牌。
    /// </summary>
    public atn Itemid { get; private set; }
    /// <summary>
    /// 物品要说明	使用玩家选择属性的功能
    /// </summary>
    public string Itemdes { get; private set; }
    /// <summary>
    /// 物品权重	使用Itemid，按需配置权重，0表示最优先掉落
    /// </summary>
    public int Itemwt { get; private set; }
    /// <summary>
    /// 战力最小值	设置最小值加入卡池的条件
    /// </summary>
    public int Min { get; private set; }
    /// <summary>
    /// 战力最大值	使用玩家属性和战力的功能
    /// </summary>
    public int Max { get; private set; }
    /// <summary>
    /// VIP最小值	设置最小值加入卡池的条件
    /// </summary>
    public int VIPmin { get; private set; }
    /// <summary>
    /// VIP最大值	使用玩家属性
    /// </summary>
    public int VIPmax { get; private set; }
    /// <summary>
    /// 玩家等级最小值	设置最小值加入卡池的条件
    /// </summary>
    public int Playerlvmin { get; private set; }
    /// <summary>
    /// 玩家等级最大值	使用玩家属性
    /// </summary>
    public int Playerlvmax { get; private set; }
    /// <summary>
    /// 公告	本次结算是否存在于公告内
    /// </summary>
    public int Notice { get; private set; }
    
    public const int __ID__ = 1267925655;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The null-conditional call skips the step when Itemid is null, so a row without an item
        // passes through both passes unchanged.
        Itemid?.Resolve(_tables);
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Itemid?.TranslateText(translator);
    }
    
    public override string ToString()
    {
        // Prints all eighteen fields with a trailing comma before the closing brace. Itemid
        // appears through its own ToString, or as an empty string when it is null.
        return "{ "
        + "Id:" + Id + ","
        + "Lotteryid:" + Lotteryid + ","
        + "Description:" + Description + ","
        + "Type:" + Type + ","
        + "Groupwt:" + Groupwt + ","
        + "Groupid:" + Groupid + ","
        + "Subtype:" + Subtype + ","
        + "Groupnum:" + Groupnum + ","
        + "Itemid:" + Itemid + ","
        + "Itemdes:" + Itemdes + ","
        + "Itemwt:" + Itemwt + ","
        + "Min:" + Min + ","
        + "Max:" + Max + ","
        + "VIPmin:" + VIPmin + ","
        + "VIPmax:" + VIPmax + ","
        + "Playerlvmin:" + Playerlvmin + ","
        + "Playerlvmax:" + Playerlvmax + ","
        + "Notice:" + Notice + ","
        + "}";
    }
}

}
}
