/// <summary>
/// Nine chat message kinds numbered 0 to 8, with Text as 0.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum ChatType
{
	Text = 0,
	Moonfantasy = 1,
	Share = 2,
	HeroShare = 3,
	EquipmentShare = 4,
	ItemShare = 5,
	Parkour = 6,
	Questionnaire = 7,
	XxlRoom = 8,
}
