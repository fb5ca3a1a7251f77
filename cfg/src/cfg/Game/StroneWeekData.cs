/*
 * Holds one row with an Id, a list of reward entries and an int Point, read from a ByteBuf in that
 * order. It has no localized text of its own, so Resolve and TranslateText only forward to the
 * reward entries.
 */
using System;
using Bright.Common;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class StroneWeekData : Bright.Config.BeanBase 
{
    public StroneWeekData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Rewarditem = new List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Rewarditem.Add(_e);}}
        // Point is read only after the whole Rewarditem list, whose count is first capped at
        // _buf.Size by Math.Min.
        Point = _buf.ReadInt();
    }

    public static StroneWeekData DeserializeStroneWeekData(Bright.Serialization.ByteBuf _buf)
    {
        return new StroneWeekData(_buf);
    }

    /// <summary>
    /// 物品组Id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 奖励物品
    /// </summary>
    public List<atn> Rewarditem { get; private set; }
    /// <summary>
    /// 进度点数
    /// </summary>
    public int Point { get; private set; }
   
    
    public const int __ID__ = -557534137;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        // The ?. call skips a null reward entry, and an empty list makes this loop do nothing.
        foreach(var _e in Rewarditem) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        foreach (var _e in Rewarditem) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Rewarditem:" + Bright.Common.StringUtil.CollectionToString(Rewarditem) + ","
        + "Point:" + Point + ","
        + "}";
    }
}

}
