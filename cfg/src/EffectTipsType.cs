/// <summary>
/// Zero is Eff_Success, so an unset tip field reads as success. Numbers are the wire form and must
/// stay fixed.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum EffectTipsType
{
	Eff_Success = 0,
	Not_Success = 1,
	Immunity = 2,
	Resist = 3,
	Not_Gain = 4,
	Not_Control = 5,
	Not_Action = 6,
	Purification = 7,
	Disperse = 8,
	Gain_round = 9,
	Add_Operate = 10,
	Sub_Operate = 11,
	Standoff = 12,
	Undead = 13,
	Poisoned = 14,
	Bleed = 15,
	Recovery = 16,
	BeatBack = 17,
	Diseased = 18,
	LostHold = 19,
	UnderStand = 20,
	Invincibility = 21,
	StealGain = 22,
	ShiftDebuff = 23,
	Rebirth = 24,
	Broil = 25,
	/// <summary>
	/// The fight engine's names for members above: each keeps that member's value.
	/// </summary>
	None = Eff_Success, // 成功，加buff结果
	NONE = Eff_Success, // 成功，加buff结果
	buff_OK = Eff_Success, // 成功，加buff结果
	ResultsSucceed = Eff_Success, // 成功，BuffDps.Result默认值
	Normal = Eff_Success, // 普通，伤害飘字默认值
	Immume = Immunity, // 免疫
	Immunity_gain = Not_Gain, // 免疫增益，FightNotGainBuff
	ResistSucceed = Resist, // 抵抗
	Miss = LostHold, // 偏斜，ModifyHpType.LostHold
	Deflection = UnderStand, // 懂事，ModifyHpType.UnderStand
	AvoidanceEffect = Invincibility, // 无敌
	BleedingWounds = Bleed, // 流血伤害
	PoisonDamage = Poisoned, // 中毒伤害
	OperateAdd = Add_Operate, // 行动值增加
	OperateDel = Sub_Operate, // 行动值减少
	STEALBUFF = StealGain, // 偷取增益
	ResultBreakFree = BeatBack, // 反击
	SELF_REMOVE_BUFF = Purification, // 移除我方buff
	ENEMY_REMOVE_BUFF = Disperse, // 移除敌方buff
	SKILLBROKEN = Not_Action, // 轮到行动却不能攻击
	/// <summary>
	/// Named by the fight engine and new here; explicit values from 26 on.
	/// </summary>
	buff_invalid = 26, // 加buff无效
	buff_miss = 27, // buff未命中
	ImmunityBuff = 28, // 免疫buff，FightImmunityBuff
	SealBuff = 29, // buff被封印，FightDevourBuff
	BanOfTreatment = 30, // 禁止治疗
	AvoiidDeadTips = 31, // 天灾免除死亡
	XIJIUTIAN = 32, // 息九天免除死亡
	GOTOAGAIN = 33, // 再次行动
	SHIFT_BUFF = 34, // 转移buff
	DpsEffect = 35, // 维京之吼造成伤害
	TreEffect = 36, // 维京之吼治疗
	EBOAT_SCALE_INVINCIBLE = 37, // 免疫DOT提示
	EBOAT_WOOD_GOLDEN_EGG = 38, // 金鹅提示
	FIGHT_ATK_WOOD_GOLDEN_EGG = 39, // 攻击金鹅提示
}
