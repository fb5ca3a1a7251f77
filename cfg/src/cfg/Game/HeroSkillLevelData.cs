/*
 * One row with an int id and a list of ints, read in that order. The list count is the smaller of
 * the stored count and the buffer's Size. Resolve and TranslateText are empty because neither
 * field has links or text to handle.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class HeroSkillLevelData :  Bright.Config.BeanBase 
{
	public HeroSkillLevelData(ByteBuf _buf) 
	{
		Id = _buf.ReadInt();
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Probability = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Probability.Add(_e);}}
	}

	public static HeroSkillLevelData DeserializeHeroSkillLevelData(ByteBuf _buf)
	{
		return new cfg.Game.HeroSkillLevelData(_buf);
	}

	/// <summary>
	/// ID
	/// </summary>
	public int Id { get; private set; }
	/// <summary>
	/// 概率
	/// </summary>
	public System.Collections.Generic.List<int> Probability { get; private set; }
	public const int __ID__ = -841237485;
	public override int GetTypeId() => __ID__;

	public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
	}

	public  void TranslateText(System.Func<string, string, string> translator)
	{
	}

	public override string ToString()
	{
		// With id 2 the output starts "{ Id:2,Probability:", followed by CollectionToString's form
		// of the list and ",}".
		return "{ "
		+ "Id:" + Id + ","
		+ "Probability:" + Bright.Common.StringUtil.CollectionToString(Probability) + ","
		+ "}";
	}
}
}
