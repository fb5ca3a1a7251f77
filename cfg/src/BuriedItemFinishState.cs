/// <summary>
/// Finish flag for a buried item: 0 is unfinished, 1 is finished.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum BuriedItemFinishState
{
	  buried_unfinish = 0,
	  buried_finish = 1,
}
