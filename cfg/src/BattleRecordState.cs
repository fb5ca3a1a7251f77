/// <summary>
/// Eight battle record outcomes for attack, defence and revenge, numbered 0 to 7.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum BattleRecordState
{
	AttackWin = 0,
	AttackLost = 1,
	DefendkWin = 2,
	DefendLost = 3,
	WaitingRevenge = 4,
	RevengeFailed = 5,
	RevengeSucceeded = 6,
	RevengeEnd = 7,
}
