/*
 * Protobuf-net request and response messages: the request carries a task type, packed int
 * parameters, a condition id, a group id and a string of ids; the response returns a flag, packed
 * int ids and the task type.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

[global::System.Serializable, ProtoContract]
public class WorldtaskTestReq
{
  [ProtoMember(1)]
  public int rtaskType;

  [ProtoMember(2, IsPacked = true)]
  public int[] @params;

  [ProtoMember(3)]
  public int condiId;

  [ProtoMember(4)]
  public int groupId;

  /// <summary>
  /// The empty DefaultValue matches the initializer, so protobuf-net leaves this field out of the
  /// output while rtaskIds stays empty.
  /// </summary>
  [ProtoMember(5)]
  [global::System.ComponentModel.DefaultValue("")]
  public string rtaskIds = "";

}
[global::System.Serializable, ProtoContract]
public class WorldtaskTestResp
{
  [ProtoMember(1)]
  public bool flag;

  [ProtoMember(2, IsPacked = true)]
  public int[] rtaskIds;

  [ProtoMember(3)]
  public int rtaskType;
}
