/*
 * Describes a hall with five pillar slots, plus protobuf-net messages that fetch, unlock, practice
 * on, collect from and upgrade it. DBMartialhall holds the slots as five separate DBPillar fields
 * under tags 4 to 8 rather than as a list, so code that walks the slots has to name each one.
 * Requests pick a slot by the int pillar. Three responses (practice, upgrade and unlock) return an
 * issucc flag together with the whole DBMartialhall.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// One slot. state is a PillarState enum, which protobuf-net writes as its underlying integer.
/// start, end and lastbill are long values whose unit is not set in this file.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class DBPillar {
  [global::ProtoBuf.ProtoMember(1)]
  public int index;

  [global::ProtoBuf.ProtoMember(2)]
  public bool isunlock;

  [global::ProtoBuf.ProtoMember(3)]
  public PillarState state;

  /// <summary>
  /// hero is a string that defaults to "", so an empty slot can leave it off the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4)]
  [global::System.ComponentModel.DefaultValue("")]
  public string hero = "";

  [global::ProtoBuf.ProtoMember(5)]
  public long start;

  [global::ProtoBuf.ProtoMember(6)]
  public long end;

  [global::ProtoBuf.ProtoMember(7)]
  public long lastbill;

  [global::ProtoBuf.ProtoMember(8)]
  public int reward;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class DBMartialhall {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";

  [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  [global::ProtoBuf.ProtoMember(3)]
  public int lv;

  /// <summary>
  /// Each pillar field is a nested message and stays null until it is set or read from the wire.
  /// Check every slot for null before using it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4)]
  public DBPillar pillar1;

  [global::ProtoBuf.ProtoMember(5)]
  public DBPillar pillar2;

  [global::ProtoBuf.ProtoMember(6)]
  public DBPillar pillar3;

  [global::ProtoBuf.ProtoMember(7)]
  public DBPillar pillar4;

  [global::ProtoBuf.ProtoMember(8)]
  public DBPillar pillar5;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MartialhallInfoReq {
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MartialhallInfoResp {
  [global::ProtoBuf.ProtoMember(1)]
  public DBMartialhall info;
}

/// <summary>
/// pillar picks the slot, hero names what goes in it, and time is an int. Any of these left at 0 or
/// "" is not written.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MartialhallPracticeReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int pillar;

  [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
  public string hero = "";

  [global::ProtoBuf.ProtoMember(3)]
  public int time;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MartialhallPracticeResp {
  [global::ProtoBuf.ProtoMember(1)]
  public bool issucc;

  [global::ProtoBuf.ProtoMember(2)]
  public DBMartialhall info;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MartialhallReceiveReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int pillar;
}

/// <summary>
/// Sends back only the pillar number. Unlike the practice, upgrade and unlock responses, it has no
/// issucc flag and no DBMartialhall.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MartialhallReceiveResp {
  [global::ProtoBuf.ProtoMember(1)]
  public int pillar;
}

/// <summary>
/// Has no members, so the request names no slot or level. It is only the bare call to upgrade.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MartialhallUpgradeReq {
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MartialhallUpgradeResp {
  [global::ProtoBuf.ProtoMember(1)]
  public bool issucc;

  [global::ProtoBuf.ProtoMember(2)]
  public DBMartialhall info;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MartialhallUnLockReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int pillar;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MartialhallUnLockResp {
  [global::ProtoBuf.ProtoMember(1)]
  public bool issucc;

  [global::ProtoBuf.ProtoMember(2)]
  public DBMartialhall info;
}

#endregion

#endregion Designer generated code
