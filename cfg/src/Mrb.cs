/*
 * Models DBMoonFantasy records, each naming a monster and listing joined users, and per-uid
 * DBUserMFantasy counters. Protobuf-net messages list, trigger, ask about, fight, collect from and
 * buy into these records. The string mid that a trigger push carries is the same kind of key that
 * the ask, battle and receive requests send. Ask and battle responses carry an ErrorCode next to
 * their payload. Receive and buy responses report an issucc flag, and the buy response also
 * returns BattleNum.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class DBMoonFantasy {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";

  [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  [global::ProtoBuf.ProtoMember(3), global::System.ComponentModel.DefaultValue("")]
  public string monster = "";

  [global::ProtoBuf.ProtoMember(4)]
  public long ctime;

  /// <summary>
  /// join is a list of BaseUserInfo, created empty, and protobuf-net appends to it on read. record
  /// maps string keys to ints under tag 9.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5)]
  public scg::List<BaseUserInfo> join = new System.Collections.Generic.List<BaseUserInfo>();

  [global::ProtoBuf.ProtoMember(6)]
  public int numup;

  [global::ProtoBuf.ProtoMember(7)]
  public int unitmup;

  [global::ProtoBuf.ProtoMember(8)]
  public long expir;

  [global::ProtoBuf.ProtoMember(9)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<string, int> record = new System.Collections.Generic.Dictionary<string, int>();
}

/// <summary>
/// Tag numbers jump from 3 to 5, so buyNum sits at tag 5. Renumbering any member would change how
/// existing encoded data is read.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class DBUserMFantasy {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";

  [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  [global::ProtoBuf.ProtoMember(3)]
  public int triggerNum;

  [global::ProtoBuf.ProtoMember(5)]
  public int buyNum;

  [global::ProtoBuf.ProtoMember(6)]
  public long lastTrigger;

  [global::ProtoBuf.ProtoMember(7)]
  public long lastrtickettime;
}

/// <summary>
/// boosid here is a string, while the mainline boss messages use an int boosid. The two are
/// unrelated fields with different wire types.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class RPCTargetMFReq {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
  public string boosid = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonfantasyGetListReq {
}

/// <summary>
/// Returns battleNum and buyNum as ints together with a list of DBMoonFantasy records.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonfantasyGetListResp {
  [global::ProtoBuf.ProtoMember(1)]
  public int battleNum;

  [global::ProtoBuf.ProtoMember(2)]
  public int buyNum;

  [global::ProtoBuf.ProtoMember(3)]
  public scg::List<DBMoonFantasy> dfantasys = new System.Collections.Generic.List<DBMoonFantasy>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonfantasyTriggerPush {
  [global::ProtoBuf.ProtoMember(1)]
  public bool issucc;

  [global::ProtoBuf.ProtoMember(2)]
  [global::System.ComponentModel.DefaultValue("")]
  public string mid = "";

  [global::ProtoBuf.ProtoMember(3)]
  [global::System.ComponentModel.DefaultValue("")]
  public string monster = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonfantasyAskReq {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string mid = "";
}

/// <summary>
/// Pairs an ErrorCode, which is written as its integer value, with the DBMoonFantasy record. info
/// stays null until it is set.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonfantasyAskResp {
  [global::ProtoBuf.ProtoMember(1)]
  public ErrorCode code;

  [global::ProtoBuf.ProtoMember(2)]
  public DBMoonFantasy info;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonfantasyBattleReq {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string mid = "";

  [global::ProtoBuf.ProtoMember(2)]
  public BattleFormation battle;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonfantasyBattleResp {
  [global::ProtoBuf.ProtoMember(1)]
  public ErrorCode code;

  [global::ProtoBuf.ProtoMember(2)]
  [global::System.ComponentModel.DefaultValue("")]
  public string mid = "";

  [global::ProtoBuf.ProtoMember(3)]
  public BattleInfo info;
}

/// <summary>
/// Members start at tag 2, with bid at 2, mid at 3 and report at 4. A sender must use these exact
/// tags.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonfantasyReceiveReq {
  [global::ProtoBuf.ProtoMember(2)]
  [global::System.ComponentModel.DefaultValue("")]
  public string bid = "";

  [global::ProtoBuf.ProtoMember(3)]
  [global::System.ComponentModel.DefaultValue("")]
  public string mid = "";

  [global::ProtoBuf.ProtoMember(4)]
  public BattleReport report;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonfantasyReceiveResp {
  [global::ProtoBuf.ProtoMember(1)]
  public bool issucc;
}

/// <summary>
/// BuyNum and BattleNum are capitalised, unlike battleNum and buyNum in MoonfantasyGetListResp.
/// They are separate members in separate messages.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonfantasyBuyReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int BuyNum;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MoonfantasyBuyResp {
  [global::ProtoBuf.ProtoMember(1)]
  public bool issucc;

  [global::ProtoBuf.ProtoMember(2)]
  public int BattleNum;
}

#endregion

#endregion Designer generated code
