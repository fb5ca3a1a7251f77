/// <summary>
/// Nine purchase kinds numbered 0 to 8; they are marked for serialization, so stored numbers must
/// keep their meaning.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum DBPayType
{
	  DiamondShop = 0,
	  Packs = 1,
	  MonthlyPass = 2,
	  PeachBattlePass = 3,
	  PeachRecharge = 4,
	  ActivityFunds = 5,
	  PushgiftBag = 6,
	  IsLandBattlePass = 7,
	  XxlPass = 8,
}
