/*
 * Defines the protobuf-net messages for a match pool. A join request puts a uid into a named pool
 * along with a dan value, an Any payload, matchnum and timeout. A cancel request names the same
 * poolname and uid. A success notice lists the matched players and a missnum count field. All
 * three responses have no members, so a reply carries no data beyond its type.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class JoinMatchPoolReq {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string poolname = "";

  [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  [global::ProtoBuf.ProtoMember(3)]
  public int dan;

  /// <summary>
  /// data is a protobuf Any, which wraps an arbitrary message together with its type URL. The
  /// receiver must unpack it as the type that URL names.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4)]
  public global::Google.Protobuf.WellKnownTypes.Any data;

  [global::ProtoBuf.ProtoMember(5)]
  public int matchnum;

  [global::ProtoBuf.ProtoMember(6)]
  public int timeout;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class JoinMatchPoolResp {
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class CancelMatchReq {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string poolname = "";

  [global::ProtoBuf.ProtoMember(2)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class CancelMatchResp {
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class SuccMatchNoticeReq {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string poolname = "";

  /// <summary>
  /// Maps string keys to Any payloads, one per player, written as repeated map entries under tag 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<string, global::Google.Protobuf.WellKnownTypes.Any> players = new System.Collections.Generic.Dictionary<string, global::Google.Protobuf.WellKnownTypes.Any>();

  [global::ProtoBuf.ProtoMember(3)]
  public int missnum;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class SuccMatchNoticeResp {
}

#endregion

#endregion Designer generated code
