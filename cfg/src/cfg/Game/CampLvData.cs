/*
 * One camp level row, read in order from a ByteBuf: Id, reputation level, race type, reputation
 * experience and one atn reward. The reward is a nested bean, so Resolve and TranslateText forward
 * to it.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
/// <summary>
///阵营等级
/// </summary>
public sealed class CampLvData :  Bright.Config.BeanBase 
{
    public CampLvData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        ReputationLv = _buf.ReadInt();
        // The race is read as an int and cast to ERace with no range check.
        RaceType = (cfg.TEnum.ERace)_buf.ReadInt();
        ReputationExp = _buf.ReadInt();
        // The reward is read inline through atn.Deserializeatn, which consumes its own fields from
        // the same buffer.
        Reward = cfg.Game.atn.Deserializeatn(_buf);
    }

    public static CampLvData DeserializeCampLvData(ByteBuf _buf)
    {
        return new Game.CampLvData(_buf);
    }

	/// <summary>
	/// 阵营等级ID
	/// </summary>
    public int Id { get; private set; }
	/// <summary>
	/// 声望等级
	/// </summary>
    public int ReputationLv { get; private set; }
	/// <summary>
	/// 种族类型
	/// </summary>
    public cfg.TEnum.ERace RaceType { get; private set; }
	/// <summary>
	/// 声望经验
	/// </summary>
    public int ReputationExp { get; private set; }
	/// <summary>
	/// 奖励
	/// </summary>
    public cfg.Game.atn Reward { get; private set; }
   
    public const int __ID__ = -571721295;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The null-conditional call skips a null Reward instead of throwing.
        Reward?.Resolve(_tables);
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        Reward?.TranslateText(translator);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "ReputationLv:" + ReputationLv + ","
        + "RaceType:" + RaceType + ","
        + "ReputationExp:" + ReputationExp + ","
        + "Reward:" + Reward + ","
        + "}";
    }
}
}
