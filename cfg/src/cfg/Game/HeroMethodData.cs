/*
 * One row keyed by a string Hid, with an intro text and its localization key, then three pairs of
 * an int list followed by an int. The constructor reads all of these in serialized order.
 * TranslateText replaces Herointr using the key, and Resolve has no work to do for this row.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class HeroMethodData :  Bright.Config.BeanBase 
{
	/// <summary>
	/// Each list read caps its count at the buffer's Size with Math.Min, which bounds both the
	/// capacity and the number of ints read. The int after each list is read right after it, so
	/// lists and ints alternate in the stream.
	/// </summary>
	public HeroMethodData(ByteBuf _buf) 
	{
		Hid = _buf.ReadString();
		Herointr_l10n_key = _buf.ReadString();
		Herointr = _buf.ReadString();
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);EquipSuit1 = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); EquipSuit1.Add(_e);}}
		Pro1 = _buf.ReadInt();
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);EquipSuit2 = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); EquipSuit2.Add(_e);}}
		Pro2 = _buf.ReadInt();
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);EquipSuit3 = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); EquipSuit3.Add(_e);}}
		Pro3 = _buf.ReadInt();
	}

	public static HeroMethodData DeserializeHeroMethodData(ByteBuf _buf)
	{
		return new cfg.Game.HeroMethodData(_buf);
	}

	/// <summary>
	/// ID
	/// </summary>
	public string Hid { get; private set; }
	/// <summary>
	/// 功能
	/// </summary>
	public string Herointr { get; private set; }
	/// <summary>
	/// 功能
	/// </summary>
	public string Herointr_l10n_key { get; }
	/// <summary>
	/// 装备1
	/// </summary>
	public System.Collections.Generic.List<int> EquipSuit1 { get; private set; }
	/// <summary>
	/// 属性1
	/// </summary>
	public int Pro1 { get; private set; }
	/// <summary>
	/// 装备2
	/// </summary>
	public System.Collections.Generic.List<int> EquipSuit2 { get; private set; }
	/// <summary>
	/// 属性2
	/// </summary>
	public int Pro2 { get; private set; }
	/// <summary>
	/// 装备3
	/// </summary>
	public System.Collections.Generic.List<int> EquipSuit3 { get; private set; }
	public int Pro3 { get; private set; }
	public const int __ID__ = -371255999;
	public override int GetTypeId() => __ID__;

	public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
	}

	public  void TranslateText(System.Func<string, string, string> translator)
	{
		// The translator gets the key first and the current text second, and its return value
		// becomes Herointr.
		Herointr = translator(Herointr_l10n_key, Herointr);
	}

	public override string ToString()
	{
		// Herointr_l10n_key is not printed, and each list is rendered by CollectionToString.
		return "{ "
		+ "Hid:" + Hid + ","
		+ "Herointr:" + Herointr + ","
		+ "EquipSuit1:" + Bright.Common.StringUtil.CollectionToString(EquipSuit1) + ","
		+ "Pro1:" + Pro1 + ","
		+ "EquipSuit2:" + Bright.Common.StringUtil.CollectionToString(EquipSuit2) + ","
		+ "Pro2:" + Pro2 + ","
		+ "EquipSuit3:" + Bright.Common.StringUtil.CollectionToString(EquipSuit3) + ","
		+ "Pro3:" + Pro3 + ","
		+ "}";
	}
}
}
