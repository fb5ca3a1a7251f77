/// <summary>
/// Battle side codes: draw is 0, then red is 1 and bule is 2.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum DBBattleComp
{
	  draw = 0,
	  red = 1,
	  bule = 2,
}
