/// <summary>
/// Enum with the single member friends (0), marked for .NET binary serialization and protobuf-net
/// contracts.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract]
public enum PvpType {
friends = 0
}
