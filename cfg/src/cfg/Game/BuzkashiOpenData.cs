/*
 * One row of the box-opening weight list: a Num key plus four int durations, read in fixed order
 * from a ByteBuf. There are no nested beans or localized text, so Resolve and TranslateText are
 * empty.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
/// <summary>
///开箱子权重列表
/// </summary>
public sealed class BuzkashiOpenData :  Bright.Config.BeanBase 
{
    public BuzkashiOpenData(ByteBuf _buf) 
    {
        Num = _buf.ReadInt();
        // The four durations are read in the order Shtime, Smtime, Ehtime, Emtime. Swapping reads
        // here would silently assign each value to the wrong property.
        Shtime = _buf.ReadInt();
        Smtime = _buf.ReadInt();
        Ehtime = _buf.ReadInt();
        Emtime = _buf.ReadInt();
    }

    public static BuzkashiOpenData DeserializeBuzkashiOpenData(ByteBuf _buf)
    {
        return new Game.BuzkashiOpenData(_buf);
    }

    public int Num { get; private set; }
	/// <summary>
	/// 隐藏小马时长
	/// </summary>
    public int Shtime { get; private set; }
	/// <summary>
	/// 隐藏大马时长
	/// </summary>
    public int Smtime { get; private set; }
	/// <summary>
	/// 展示小马时长
	/// </summary>
    public int Ehtime { get; private set; }
	/// <summary>
	/// 展示大马时长
	/// </summary>
    public int Emtime { get; private set; }
   
    public const int __ID__ = 778618407;
    /// <summary>
    /// GetTypeId returns the fixed __ID__ constant for this row type.
    /// </summary>
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        // Lists all five fields in read order, each followed by a comma, inside braces.
        return "{ "
        + "Num:" + Num + ","
        + "Shtime:" + Shtime + ","
        + "Smtime:" + Smtime + ","
        + "Ehtime:" + Ehtime + ","
        + "Emtime:" + Emtime + ","
        + "}";
    }
}
}
