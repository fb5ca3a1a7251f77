/*
 * Declares one protobuf-net contract for a system notification record. ProtoMember binds each
 * public field to a fixed wire tag, so the tag numbers, not the field order, must match every peer
 * that reads or writes the record.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class DBSystemNotify {
  /// <summary>
  /// The DefaultValue("") matches the field initializer, so protobuf-net can skip writing an unset
  /// string, and a field missing on read stays "".
  /// </summary>
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";

  [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
  public string title = "";

  [global::ProtoBuf.ProtoMember(3), global::System.ComponentModel.DefaultValue("")]
  public string content = "";

  [global::ProtoBuf.ProtoMember(4)]
  public bool istop;

  [global::ProtoBuf.ProtoMember(5)]
  public long ctime;

  [global::ProtoBuf.ProtoMember(6)]
  public long rtime;
}

#endregion

#endregion Designer generated code
