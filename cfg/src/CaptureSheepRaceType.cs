/// <summary>
/// Race kind codes marked for serialization: train is 0, ranked is 1.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum CaptureSheepRaceType
{
	  train = 0,
	  ranked = 1,
}
