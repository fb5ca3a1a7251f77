/// <summary>
/// Three difficulty levels: Simple is 0, Difficulty is 1 and Hell is 2.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum DBDColorDifficulty
{
	  Simple = 0,
	  Difficulty = 1,
	  Hell = 2,
}
