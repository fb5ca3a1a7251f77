/*
 * One row for a star value: two ints for level and maximum level, then four floats for the growth
 * of hp, attack, defence and speed, read in that order. Resolve and TranslateText do nothing, so
 * the row is complete once it is constructed.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class HeroStargrowData :  Bright.Config.BeanBase 
{
	public HeroStargrowData(ByteBuf _buf) 
	{
		// The cast is not checked, so any int becomes an EHeroStar value even if it has no named
		// member.
		Star = (cfg.TEnum.EHeroStar)_buf.ReadInt();
		Level = _buf.ReadInt();
		Maxlevel = _buf.ReadInt();
		// The four floats follow the two ints directly, and reading them in another order would
		// give each rate to the wrong stat.
		StarupHp = _buf.ReadFloat();
		StarupAtk = _buf.ReadFloat();
		StarupDef = _buf.ReadFloat();
		StarupSpeed = _buf.ReadFloat();
	}

	public static HeroStargrowData DeserializeHeroStargrowData(ByteBuf _buf)
	{
		return new cfg.Game.HeroStargrowData(_buf);
	}

	/// <summary>
	/// 星级
	/// </summary>
	public cfg.TEnum.EHeroStar Star { get; private set; }
	/// <summary>
	/// 当前等级
	/// </summary>
	public int Level { get; private set; }
	/// <summary>
	/// 当前最高等级
	/// </summary>
	public int Maxlevel { get; private set; }
	/// <summary>
	/// 生命增长倍率
	/// </summary>
	public float StarupHp { get; private set; }
	/// <summary>
	/// 攻击力成长倍率
	/// </summary>
	public float StarupAtk { get; private set; }
	/// <summary>
	/// 防御力成长倍率
	/// </summary>
	public float StarupDef { get; private set; }
	/// <summary>
	/// 速度成长速度
	/// </summary>
	public float StarupSpeed { get; private set; }
	public const int __ID__ = 1866894917;
	public override int GetTypeId() => __ID__;

	public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
	}

	public  void TranslateText(System.Func<string, string, string> translator)
	{
	}

	public override string ToString()
	{
		// Floats are concatenated through their ToString, so their text follows the current
		// culture's number format.
		return "{ "
		+ "Star:" + Star + ","
		+ "Level:" + Level + ","
		+ "Maxlevel:" + Maxlevel + ","
		+ "StarupHp:" + StarupHp + ","
		+ "StarupAtk:" + StarupAtk + ","
		+ "StarupDef:" + StarupDef + ","
		+ "StarupSpeed:" + StarupSpeed + ","
		+ "}";
	}
}
}
