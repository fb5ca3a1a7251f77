/// <summary>
/// Empty protobuf-net message type with no fields; it encodes to zero bytes.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserLogoutResp
{

}
