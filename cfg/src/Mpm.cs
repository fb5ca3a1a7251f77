/*
 * Carries protobuf-net messages for staged content grouped by an int cType. MlineGetListReq sends
 * a cType and receives a list of DBMline records. Each record holds chapterId and stageId plus the
 * int-keyed maps star, award and ps. A challenge takes two calls: MlineChallengeReq sends a
 * stageId and BattleFormation and gets BattleInfo back, then MlineChallengeOverReq sends a stageId
 * with a BattleReport and gets a DBMline, rewards and experience back. Rewards in this file are
 * UserAssets lists, not the UserAtno lists used in the other contracts.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class DBMline {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";

  [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  [global::ProtoBuf.ProtoMember(3)]
  public int cType;

  [global::ProtoBuf.ProtoMember(4)]
  public int chapterId;

  [global::ProtoBuf.ProtoMember(5)]
  public int stageId;

  /// <summary>
  /// star maps int keys to ints, award maps int keys to bool, and ps maps int keys to ints. Each is
  /// written as repeated map entries under its own tag.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<int, int> star = new System.Collections.Generic.Dictionary<int, int>();

  [global::ProtoBuf.ProtoMember(7)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<int, bool> award = new System.Collections.Generic.Dictionary<int, bool>();

  [global::ProtoBuf.ProtoMember(8)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<int, int> ps = new System.Collections.Generic.Dictionary<int, int>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MlineGetListReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int cType;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MlineGetListResp {
  [global::ProtoBuf.ProtoMember(1)]
  public scg::List<DBMline> data = new System.Collections.Generic.List<DBMline>();
}

/// <summary>
/// Sends cId and star. The response returns a DBMline with a UserAssets reward list.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MlineGetRewardReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int cId;

  [global::ProtoBuf.ProtoMember(2)]
  public int star;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MlineGetRewardResp {
  [global::ProtoBuf.ProtoMember(1)]
  public DBMline data;

  [global::ProtoBuf.ProtoMember(2)]
  public scg::List<UserAssets> reward = new System.Collections.Generic.List<UserAssets>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MlineChallengeReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int stageId;

  [global::ProtoBuf.ProtoMember(2)]
  public BattleFormation battle;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MlineChallengeResp {
  [global::ProtoBuf.ProtoMember(1)]
  public BattleInfo info;

  [global::ProtoBuf.ProtoMember(2)]
  public int stageId;
}

/// <summary>
/// stageId uses tag 1 and report uses tag 3, and tag 2 is not used in this message, so a sender
/// must write the report under tag 3.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MlineChallengeOverReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int stageId;

  [global::ProtoBuf.ProtoMember(3)]
  public BattleReport report;
}

/// <summary>
/// Returns the DBMline, the rewards, userExp and heroExp as plain ints, and sends back stageId
/// under tag 5.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MlineChallengeOverResp {
  [global::ProtoBuf.ProtoMember(1)]
  public DBMline data;

  [global::ProtoBuf.ProtoMember(2)]
  public scg::List<UserAssets> reward = new System.Collections.Generic.List<UserAssets>();

  [global::ProtoBuf.ProtoMember(3)]
  public int userExp;

  [global::ProtoBuf.ProtoMember(4)]
  public int heroExp;

  [global::ProtoBuf.ProtoMember(5)]
  public int stageId;
}

/// <summary>
/// Takes only a stageId, with no formation or report. The response sends the stageId back with a
/// UserAssets reward list.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MlineCleanStageReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int stageId;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MlineCleanStageResp {
  [global::ProtoBuf.ProtoMember(1)]
  public int stageId;

  [global::ProtoBuf.ProtoMember(2)]
  public scg::List<UserAssets> reward = new System.Collections.Generic.List<UserAssets>();
}

#endregion

#endregion Designer generated code
