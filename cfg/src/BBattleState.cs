/// <summary>
/// Value 1 is not named; a cast from 1 gives an unnamed value.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum BBattleState
{
	  @in = 0,
	  end = 2,
}
