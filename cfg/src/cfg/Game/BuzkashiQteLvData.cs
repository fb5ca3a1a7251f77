/*
 * One QTE row, read in fixed order from a ByteBuf: a Num key, a float Time, a score Value, a
 * Matchvalue and a localized ScoreText. TranslateText rewrites ScoreText from its stored key, and
 * nothing needs resolving.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
/// <summary>
///QTE表
/// </summary>
public sealed class BuzkashiQteLvData :  Bright.Config.BeanBase 
{
    public BuzkashiQteLvData(ByteBuf _buf) 
    {
        Num = _buf.ReadInt();
        // Time is the only float and is read with ReadFloat. The read method must match the
        // stream's encoding, or every later field is misread.
        Time = _buf.ReadFloat();
        Value = _buf.ReadInt();
        Matchvalue = _buf.ReadInt();
        ScoreText_l10n_key = _buf.ReadString(); ScoreText = _buf.ReadString();
    }

    public static BuzkashiQteLvData DeserializeBuzkashiQteLvData(ByteBuf _buf)
    {
        return new Game.BuzkashiQteLvData(_buf);
    }

	/// <summary>
	/// Key
	/// </summary>
    public int Num { get; private set; }
	/// <summary>
	/// 时间
	/// </summary>
    public float Time { get; private set; }
	/// <summary>
	/// 分值
	/// </summary>
    public int Value { get; private set; }
	/// <summary>
	/// 匹配值
	/// </summary>
    public int Matchvalue { get; private set; }
	/// <summary>
	/// 名称
	/// </summary>
    public string ScoreText { get; private set; }
	public string ScoreText_l10n_key { get; }
   
    public const int __ID__ = 795602659;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current text, and its return value becomes
        // ScoreText. For example, a translator that returns its second argument leaves the text
        // unchanged.
        ScoreText = translator(ScoreText_l10n_key, ScoreText);
    }

    public override string ToString()
    {
        return "{ "
        + "Num:" + Num + ","
        + "Time:" + Time + ","
        + "Value:" + Value + ","
        + "Matchvalue:" + Matchvalue + ","
        + "ScoreText:" + ScoreText + ","
        + "}";
    }
}
}
