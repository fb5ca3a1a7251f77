/*
 * One row giving a list of atn entries for a star value. The constructor reads the star as an int
 * and then the list, with the count capped at the buffer's Size. Resolve and TranslateText forward
 * to each non-null atn.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class HeroSkillData :  Bright.Config.BeanBase 
{
	public HeroSkillData(ByteBuf _buf) 
	{
		// The cast is not checked, so an int with no named EHeroStar member is kept.
		Star = (cfg.TEnum.EHeroStar)_buf.ReadInt();
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Needgold = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Needgold.Add(_e);}}
	}

	public static HeroSkillData DeserializeHeroSkillData(ByteBuf _buf)
	{
		return new cfg.Game.HeroSkillData(_buf);
	}

	/// <summary>
	/// 星级
	/// </summary>
	public cfg.TEnum.EHeroStar Star { get; private set; }
	/// <summary>
	/// 所需资源
	/// </summary>
	public System.Collections.Generic.List<atn> Needgold { get; private set; }
	public const int __ID__ = 1863510469;
	public override int GetTypeId() => __ID__;

	public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
		// Null entries are skipped, and an empty list makes this a no-op.
		foreach(var _e in Needgold) { _e?.Resolve(_tables); }
	}

	public  void TranslateText(System.Func<string, string, string> translator)
	{
		foreach(var _e in Needgold) { _e?.TranslateText(translator); }
	}

	public override string ToString()
	{
		return "{ "
		+ "Star:" + Star + ","
		+ "Needgold:" + Bright.Common.StringUtil.CollectionToString(Needgold) + ","
		+ "}";
	}
}
}
