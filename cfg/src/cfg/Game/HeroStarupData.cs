/*
 * One row with an int Key, a string Id, a star value and two atn lists, read in that order.
 * HeroStarup indexes rows by Id and Star together, so Key is not used for lookup there. Resolve
 * and TranslateText forward to every non-null atn in Needrace first, then in Starup.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class HeroStarupData :  Bright.Config.BeanBase 
{
	/// <summary>
	/// Both list reads cap their count at the buffer's Size with Math.Min. Needrace must be read
	/// before Starup to match the stream.
	/// </summary>
	public HeroStarupData(ByteBuf _buf) 
	{
		Key = _buf.ReadInt();
		Id = _buf.ReadString();
		// The cast is not checked, so a star int with no named member is kept unchanged.
		Star = (cfg.TEnum.EHeroStar)_buf.ReadInt();
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Needrace = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Needrace.Add(_e);}}
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Starup = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Starup.Add(_e);}}
	}

	public static HeroStarupData DeserializeHeroStarupData(ByteBuf _buf)
	{
		return new cfg.Game.HeroStarupData(_buf);
	}

	/// <summary>
	/// 唯一ID
	/// </summary>
	public int Key { get; private set; }
	public string Id { get; private set; }
	/// <summary>
	/// 星级
	/// </summary>
	public cfg.TEnum.EHeroStar Star { get; private set; }
	/// <summary>
	/// 所需种族
	/// </summary>
	public System.Collections.Generic.List<atn> Needrace { get; private set; }
	/// <summary>
	/// 解锁条件
	/// </summary>
	public System.Collections.Generic.List<atn> Starup { get; private set; }
	public const int __ID__ = -1178048819;
	public override int GetTypeId() => __ID__;

	public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
		foreach(var _e in Needrace) { _e?.Resolve(_tables); }
		foreach(var _e in Starup) { _e?.Resolve(_tables); }
	}

	public  void TranslateText(System.Func<string, string, string> translator)
	{
		foreach(var _e in Needrace) { _e?.TranslateText(translator); }
		foreach(var _e in Starup) { _e?.TranslateText(translator); }
	}

	public override string ToString()
	{
		// A row with Key 5 and Id "h1" begins "{ Key:5,Id:h1,Star:", followed by the enum's name
		// or number.
		return "{ "
		+ "Key:" + Key + ","
		+ "Id:" + Id + ","
		+ "Star:" + Star + ","
		+ "Needrace:" + Bright.Common.StringUtil.CollectionToString(Needrace) + ","
		+ "Starup:" + Bright.Common.StringUtil.CollectionToString(Starup) + ","
		+ "}";
	}
}
}
