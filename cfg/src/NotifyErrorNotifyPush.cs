/*
 * Declares one protobuf-net push that reports an error for a message. It carries a uint MsgId, the
 * main and sub type strings of the request, an ErrorCode, an Any argument and an ErrorData detail,
 * each under its own fixed wire tag.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class NotifyErrorNotifyPush {
  [global::ProtoBuf.ProtoMember(1)]
  public uint MsgId;

  [global::ProtoBuf.ProtoMember(2)]
  [global::System.ComponentModel.DefaultValue("")]
  public string ReqMainType = "";

  [global::ProtoBuf.ProtoMember(3)]
  [global::System.ComponentModel.DefaultValue("")]
  public string ReqSubType = "";

  [global::ProtoBuf.ProtoMember(4)]
  public ErrorCode Code;

  /// <summary>
  /// arg is a protobuf Any, so the receiver unpacks it by the type URL it carries. It stays null
  /// when it is not set.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5)]
  public global::Google.Protobuf.WellKnownTypes.Any arg;

  [global::ProtoBuf.ProtoMember(6)]
  public ErrorData err;
}

#endregion

#endregion Designer generated code
