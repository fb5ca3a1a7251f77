/*
 * One row keyed by a string Heroid, with an int threshold, three int lists and an atn list named
 * Award, read in that order. Only Award takes part in Resolve and TranslateText, and the int lists
 * and the threshold are left as they were read.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class HeroStrategyData :  Bright.Config.BeanBase 
{
	/// <summary>
	/// Each list count is capped by Math.Min at the buffer's Size. The order Task, UsFormatList,
	/// FormatList, Award must match the stream, or the later fields are misread.
	/// </summary>
	public HeroStrategyData(ByteBuf _buf) 
	{
		Heroid = _buf.ReadString();
		// Read as a plain int with no range check.
		Battleready = _buf.ReadInt();
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Task = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Task.Add(_e);}}
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);UsFormatList = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); UsFormatList.Add(_e);}}
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);FormatList = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); FormatList.Add(_e);}}
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Award = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Award.Add(_e);}}
	}

	public static HeroStrategyData DeserializeHeroStrategyData(ByteBuf _buf)
	{
		return new cfg.Game.HeroStrategyData(_buf);
	}

	/// <summary>
	/// ID
	/// </summary>
	public string Heroid { get; private set; }
	/// <summary>
	/// 战力高于
	/// </summary>
	public int Battleready { get; private set; }
	/// <summary>
	/// 解锁任务
	/// </summary>
	public System.Collections.Generic.List<int> Task { get; private set; }
	/// <summary>
	/// 需要的阵法升级
	/// </summary>
	public System.Collections.Generic.List<int> UsFormatList { get; private set; }
	/// <summary>
	/// 需要的阵法升级
	/// </summary>
	public System.Collections.Generic.List<int> FormatList { get; private set; }
	/// <summary>
	/// 奖励
	/// </summary>
	public System.Collections.Generic.List<atn> Award { get; private set; }
	public const int __ID__ = 1489985875;
	public override int GetTypeId() => __ID__;

	public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
		// The ?. call skips null atn entries, and an empty Award makes this a no-op.
		foreach(var _e in Award) { _e?.Resolve(_tables); }
	}

	public  void TranslateText(System.Func<string, string, string> translator)
	{
		foreach(var _e in Award) { _e?.TranslateText(translator); }
	}

	public override string ToString()
	{
		// Every field is printed, lists through CollectionToString, with a comma after the last
		// one too, so the text ends "...,Award:...,}".
		return "{ "
		+ "Heroid:" + Heroid + ","
		+ "Battleready:" + Battleready + ","
		+ "Task:" + Bright.Common.StringUtil.CollectionToString(Task) + ","
		+ "UsFormatList:" + Bright.Common.StringUtil.CollectionToString(UsFormatList) + ","
		+ "FormatList:" + Bright.Common.StringUtil.CollectionToString(FormatList) + ","
		+ "Award:" + Bright.Common.StringUtil.CollectionToString(Award) + ","
		+ "}";
	}
}
}
