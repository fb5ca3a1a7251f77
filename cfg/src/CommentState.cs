/// <summary>
/// Comment state codes: Release is 0 and Offline is 1.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum CommentState
{
	  Release = 0,
	  Offline = 1,
}
