/*
 * One row of the level table: four values read in fixed order from a ByteBuf, with Num as the key
 * BuzkashiLv indexes by. It has no references or localized text, so Resolve and TranslateText do
 * nothing.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
/// <summary>
///等级表
/// </summary>
public sealed class BuzkashiLvData :  Bright.Config.BeanBase 
{
    public BuzkashiLvData(ByteBuf _buf) 
    {
        Num = _buf.ReadInt();
        // Score is a plain string with no localization key, so TranslateText leaves it as read.
        Score = _buf.ReadString();
        Value = _buf.ReadInt();
        Point = _buf.ReadInt();
    }

    public static BuzkashiLvData DeserializeBuzkashiLvData(ByteBuf _buf)
    {
        return new Game.BuzkashiLvData(_buf);
    }

	/// <summary>
	/// Key
	/// </summary>
    public int Num { get; private set; }
	/// <summary>
	/// 等级字
	/// </summary>
    public string Score { get; private set; }
	/// <summary>
	/// 打底分
	/// </summary>
    public int Value { get; private set; }
	/// <summary>
	/// 权重值
	/// </summary>
    public int Point { get; private set; }
   
    public const int __ID__ = -1108462041;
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
        return "{ "
        + "Num:" + Num + ","
        + "Score:" + Score + ","
        + "Value:" + Value + ","
        + "Point:" + Point + ","
        + "}";
    }
}
}
