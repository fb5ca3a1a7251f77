/// <summary>
/// Four buried item states, Inactivated through Sleep, numbered 0 to 3.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum BuriedItemState
{
	  Inactivated = 0,
	  Activated = 1,
	  Freeze = 2,
	  Sleep = 3,
}
