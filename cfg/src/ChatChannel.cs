/// <summary>
/// Five chat channels, World through System, numbered 0 to 4.
/// </summary>
[System.Serializable][ProtoBuf.ProtoContract()]
public enum ChatChannel
{
	  World = 0,
	  Union = 1,
	  Private = 2,
	  Area = 3,
	  System = 4,
}
