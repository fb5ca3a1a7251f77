/*
 * Holds one row of the running-mode scoring table. The constructor reads the row's fields from a
 * ByteBuf. TranslateText later replaces the display text using the stored localization key, and
 * ToString lists the fields for debugging.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
/// <summary>
///奔跑模式计分规则表
/// </summary>
public sealed class BuzkashiGradeData :  Bright.Config.BeanBase 
{
    public BuzkashiGradeData(ByteBuf _buf) 
    {
        // Fields are read in a fixed binary order. Reordering any read shifts every later field
        // onto the wrong property.
        Num = _buf.ReadInt();
        Distance = _buf.ReadFloat();
        Value = _buf.ReadInt();
        Energy = _buf.ReadInt();
        Matchvalue = _buf.ReadInt();
        // The localization key comes before the default text in the stream. Both are kept so the
        // translator can receive both.
        ScoreText_l10n_key = _buf.ReadString(); ScoreText = _buf.ReadString();
    }

    public static BuzkashiGradeData DeserializeBuzkashiGradeData(ByteBuf _buf)
    {
        return new Game.BuzkashiGradeData(_buf);
    }

	/// <summary>
	/// Key
	/// </summary>
    public int Num { get; private set; }
	/// <summary>
	/// 距离
	/// </summary>
    public float Distance { get; private set; }
	/// <summary>
	/// 分值
	/// </summary>
    public int Value { get; private set; }
	/// <summary>
	/// 加体力
	/// </summary>
    public int Energy { get; private set; }
	/// <summary>
	/// 匹配值
	/// </summary>
    public int Matchvalue { get; private set; }
	/// <summary>
	/// 名称
	/// </summary>
    public string ScoreText { get; private set; }
	public string ScoreText_l10n_key { get; }
   
    public const int __ID__ = -378990226;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator's result replaces ScoreText. ScoreText_l10n_key is left untouched.
        ScoreText = translator(ScoreText_l10n_key, ScoreText);
    }

    public override string ToString()
    {
        return "{ "
        + "Num:" + Num + ","
        + "Distance:" + Distance + ","
        + "Value:" + Value + ","
        + "Energy:" + Energy + ","
        + "Matchvalue:" + Matchvalue + ","
        + "ScoreText:" + ScoreText + ","
        + "}";
    }
}
}
