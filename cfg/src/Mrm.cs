/*
 * Defines a DBMoonLv record keyed by id and uid, holding a tasks map of int keys to ints, an int
 * cid and a reward map of int keys to bool. Protobuf-net messages fetch this record and claim
 * awards from it. MoonlvAwardReq claims by cid and MoonlvTaskAwardReq by taskId. Both responses
 * return a DBMoonLv with a UserAtno list, named res in one and reward in the other.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class DBMoonLv {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";

  [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  [global::ProtoBuf.ProtoMember(3)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<int, int> tasks = new System.Collections.Generic.Dictionary<int, int>();

  [global::ProtoBuf.ProtoMember(4)]
  public int cid;

  /// <summary>
  /// A key missing from reward and a key mapped to false are both possible states, so readers
  /// should decide how to treat each one.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<int, bool> reward = new System.Collections.Generic.Dictionary<int, bool>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonlvGetListReq {
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonlvGetListResp {
  [global::ProtoBuf.ProtoMember(1)]
  public DBMoonLv data;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonlvAwardReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int cid;
}

/// <summary>
/// The DBMoonLv is under tag 1 and the UserAtno list is named res under tag 2.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonlvAwardResp {
  [global::ProtoBuf.ProtoMember(1)]
  public DBMoonLv data;

  [global::ProtoBuf.ProtoMember(2)]
  public scg::List<UserAtno> res = new System.Collections.Generic.List<UserAtno>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonlvTaskAwardReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int taskId;
}

/// <summary>
/// Sends back taskId under tag 1 and puts the DBMoonLv last, under tag 3.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonlvTaskAwardResp {
  [global::ProtoBuf.ProtoMember(1)]
  public int taskId;

  [global::ProtoBuf.ProtoMember(2)]
  public scg::List<UserAtno> reward = new System.Collections.Generic.List<UserAtno>();

  [global::ProtoBuf.ProtoMember(3)]
  public DBMoonLv data;
}

#endregion

#endregion Designer generated code
