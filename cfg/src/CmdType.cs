/// <summary>
/// Thirty-five fight command codes numbered 0 to 34 without gaps. The Serializable and
/// ProtoContract attributes mark the enum for serialization, and there the number is what is
/// stored, so an existing member's value must stay fixed and new codes go on after 34.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum CmdType
{
	  EComModifyOperate = 0,
	  EComStartFight = 1,
	  EComInitFight = 2,
	  EComDeleteRole = 3,
	  EComEndFight = 4,
	  EComStartAction = 5,
	  EComSkillCDAction = 6,
	  EComStopAction = 7,
	  EComWaitInputSkill = 8,
	  EComSkillAtk = 9,
	  EComSkillAfterAtk = 10,
	  EComMondifyBuff = 11,
	  EComRebirth = 12,
	  EComModifyHealth = 13,
	  EComTeachTask = 14,
	  EComStory = 15,
	  EComGuide = 16,
	  EComCreateRoles = 17,
	  EComPlayEffect = 18,
	  EComEffectTips = 19,
	  EComChainEffect = 20,
	  EComShieldInfo = 21,
	  EComSwitchScene = 22,
	  EComReplaceSkill = 23,
	  EComBuffEffect = 24,
	  EComExtraEffect = 25,
	  EComTriggerPassive = 26,
	  EComUpdateScore = 27,
	  EComInBattleMaxScore = 28,
	  EComBuffSpecialEffect = 29,
	  EComExtraScore = 30,
	  EComExtraStage = 31,
	  EComSyncProperty = 32,
	  EComTeachTaskList = 33,
	  EComEmitCountdown = 34,
}
