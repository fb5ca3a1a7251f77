/*
 * One hall-reward row: a Key, a Schedule int and a list of atn entries, all read from a ByteBuf.
 * Each entry is read through atn.Deserializeatn. Resolve and TranslateText forward to each list
 * element and skip null ones.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System.Linq;
using System;



namespace cfg.Game
{
/// <summary>
///大厅奖励
/// </summary>
public sealed class BuzkashiRewardData :  Bright.Config.BeanBase 
{
    public BuzkashiRewardData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        // In the stream, Schedule is followed by a count, capped at _buf.Size, and then that many
        // atn entries, which are deserialized into Reword.
        Schedule = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reword = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Reword.Add(_e);}}
    }

    public static BuzkashiRewardData DeserializeBuzkashiRewardData(ByteBuf _buf)
    {
        return new Game.BuzkashiRewardData(_buf);
    }

	/// <summary>
	/// 循环id
	/// </summary>
    public int Key { get; private set; }
	/// <summary>
	/// 进度
	/// </summary>
    public int Schedule { get; private set; }
	/// <summary>
	/// 奖励
	/// </summary>
    public List<atn> Reword { get; private set; }
   
    public const int __ID__ = -1577911348;
    /// <summary>
    /// GetTypeId returns the fixed __ID__ constant for this row type.
    /// </summary>
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The null-conditional call skips null elements. Reword itself must be non-null, which the
        // constructor ensures by always creating the list.
        foreach(var _e in Reword) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reword) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Schedule:" + Schedule + ","
        + "Reword:" + Bright.Common.StringUtil.CollectionToString(Reword) + ","
        + "}";
    }
}
}
