/*
 * Holds one row read from a ByteBuf: an id, a star value, a level and a list of atn entries, read
 * in that order by the constructor. DeserializeHeroLeveluprewardData is the factory that builds
 * it, and Resolve and TranslateText are passed on to each atn in Starup after loading.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class HeroLeveluprewardData :  Bright.Config.BeanBase 
{
	/// <summary>
	/// Fields must be read in serialized order. The Starup count is capped by Math.Min at the
	/// buffer's Size, so neither the list's capacity nor the loop count can exceed that.
	/// </summary>
	public HeroLeveluprewardData(ByteBuf _buf) 
	{
		Id = _buf.ReadInt();
		// The int is cast to EHeroStar without a check, so a value with no named member is kept as
		// it is.
		Star = (cfg.TEnum.EHeroStar)_buf.ReadInt();
		Level = _buf.ReadInt();
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Starup = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Starup.Add(_e);}}
	}

	public static HeroLeveluprewardData DeserializeHeroLeveluprewardData(ByteBuf _buf)
	{
		return new cfg.Game.HeroLeveluprewardData(_buf);
	}

	/// <summary>
	/// 唯一id
	/// </summary>
	public int Id { get; private set; }
	/// <summary>
	/// 星级
	/// </summary>
	public cfg.TEnum.EHeroStar Star { get; private set; }
	/// <summary>
	/// 当前等级
	/// </summary>
	public int Level { get; private set; }
	/// <summary>
	/// 解锁条件
	/// </summary>
	public System.Collections.Generic.List<atn> Starup { get; private set; }
	public const int __ID__ = 1002390530;
	public override int GetTypeId() => __ID__;

	public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
		// The null-conditional call skips null entries.
		foreach(var _e in Starup) { _e?.Resolve(_tables); }
	}

	public  void TranslateText(System.Func<string, string, string> translator)
	{
		foreach(var _e in Starup) { _e?.TranslateText(translator); }
	}

	public override string ToString()
	{
		return "{ "
		+ "Id:" + Id + ","
		+ "Star:" + Star + ","
		+ "Level:" + Level + ","
		+ "Starup:" + Bright.Common.StringUtil.CollectionToString(Starup) + ","
		+ "}";
	}
}
}
