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
}
