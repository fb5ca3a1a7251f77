/*
 * Defines protobuf-net request, response and push contracts for mainline levels, shop, tasks, boss
 * challenges and plot flags. Several responses send back the key from their request (for example
 * level, the rtype/chapter/group/stage set, id and boosid) together with the result, so a reply
 * can be matched to its call. A boss fight takes two round trips: a challenge request with a
 * BattleFormation returns BattleInfo, and an over request with a BattleReport returns rewards and
 * hero experience. Reward lists and maps start out empty on construction, while nested message
 * fields such as info, tasks and battle start out null.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// Tags 1 to 4 match MainlineLevelPassResp, but tag 5 differs. Here it is a heroexp map keyed by
/// string, and there it is a single heroExp int.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineChallengeOverResp {
  [global::ProtoBuf.ProtoMember(1)]
  public int level;

  [global::ProtoBuf.ProtoMember(2)]
  public int star;

  [global::ProtoBuf.ProtoMember(3)]
  public scg::List<UserAtno> reward = new System.Collections.Generic.List<UserAtno>();

  [global::ProtoBuf.ProtoMember(4)]
  public int userExp;

  /// <summary>
  /// ProtoMap writes the dictionary as repeated key/value entries under tag 5, one entry per key.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<string, int> heroexp = new System.Collections.Generic.Dictionary<string, int>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineLevelPassReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int level;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineLevelPassResp {
  [global::ProtoBuf.ProtoMember(1)]
  public int level;

  [global::ProtoBuf.ProtoMember(2)]
  public int star;

  [global::ProtoBuf.ProtoMember(3)]
  public scg::List<UserAtno> reward = new System.Collections.Generic.List<UserAtno>();

  [global::ProtoBuf.ProtoMember(4)]
  public int userExp;

  [global::ProtoBuf.ProtoMember(5)]
  public int heroExp;
}

/// <summary>
/// All four ints default to 0, and protobuf-net does not write zero values. A request that leaves
/// chapter, group or stage at 0 therefore looks on the wire the same as one that never set them.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineReceiveAwardReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int rtype;

  [global::ProtoBuf.ProtoMember(2)]
  public int chapter;

  [global::ProtoBuf.ProtoMember(3)]
  public int group;

  [global::ProtoBuf.ProtoMember(4)]
  public int stage;
}

/// <summary>
/// Sends back all four request fields under the same tags 1 to 4 and adds the reward list under tag
/// 5.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineReceiveAwardResp {
  [global::ProtoBuf.ProtoMember(1)]
  public int rtype;

  [global::ProtoBuf.ProtoMember(2)]
  public int chapter;

  [global::ProtoBuf.ProtoMember(3)]
  public int group;

  [global::ProtoBuf.ProtoMember(4)]
  public int stage;

  [global::ProtoBuf.ProtoMember(5)]
  public scg::List<UserAtno> reward = new System.Collections.Generic.List<UserAtno>();
}

/// <summary>
/// Has no members, so it serializes to an empty body and carries nothing but its type.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineShopReq {
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineShopResp {
  [global::ProtoBuf.ProtoMember(1)]
  public DBMainlineShop info;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineShopBuyReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int cid;
}

/// <summary>
/// Returns the shop state as a DBMainlineShop together with the bought items. It does not send back
/// the cid from the request.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineShopBuyResp {
  [global::ProtoBuf.ProtoMember(1)]
  public DBMainlineShop info;

  [global::ProtoBuf.ProtoMember(2)]
  public scg::List<UserAtno> item = new System.Collections.Generic.List<UserAtno>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineShopChangePush {
  /// <summary>
  /// IsPacked writes all ids as one length-delimited block instead of one tag per value. Unlike the
  /// list fields in this file, the array has no initializer and starts null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsPacked = true)]
  public int[] cid;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineTaskInfoReq {
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineTaskInfoResp {
  /// <summary>
  /// This message's only member uses tag 2, so a sender must write tasks under tag 2 for it to be
  /// read into this field.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2)]
  public DBMainTask tasks;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineTaskReceiveReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int id;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineTaskReceiveResp {
  [global::ProtoBuf.ProtoMember(1)]
  public int id;

  [global::ProtoBuf.ProtoMember(2)]
  public scg::List<UserAtno> award = new System.Collections.Generic.List<UserAtno>();
}

/// <summary>
/// Asks for a chapter reward by chapteid. The response returns a DBMainTask and an award list
/// rather than sending back the id.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineTaskChapteRewardReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int chapteid;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineTaskChapteRewardResp {
  [global::ProtoBuf.ProtoMember(1)]
  public DBMainTask task;

  [global::ProtoBuf.ProtoMember(2)]
  public scg::List<UserAtno> award = new System.Collections.Generic.List<UserAtno>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineBoosChallengeReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int boosid;

  /// <summary>
  /// Nested message, null until it is set. The response sends back boosid alongside a BattleInfo.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2)]
  public BattleFormation battle;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineBoosChallengeResp {
  [global::ProtoBuf.ProtoMember(1)]
  public BattleInfo info;

  [global::ProtoBuf.ProtoMember(2)]
  public int boosid;
}

/// <summary>
/// Sent with a boosid and a BattleReport. Like MainlineChallengeOverResp, its response carries a
/// reward list and a heroexp map keyed by string.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineBoosChallengeOverReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int boosid;

  [global::ProtoBuf.ProtoMember(2)]
  public BattleReport report;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineBoosChallengeOverResp {
  [global::ProtoBuf.ProtoMember(1)]
  public int boosid;

  [global::ProtoBuf.ProtoMember(2)]
  public scg::List<UserAtno> reward = new System.Collections.Generic.List<UserAtno>();

  [global::ProtoBuf.ProtoMember(3)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<string, int> heroexp = new System.Collections.Generic.Dictionary<string, int>();
}

/// <summary>
/// Sends one pid with a bool state. The response returns a plots map of int keys to bool rather
/// than sending back pid and state.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineSetPoltsReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int pid;

  [global::ProtoBuf.ProtoMember(2)]
  public bool state;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MainlineSetPoltsResp {
  [global::ProtoBuf.ProtoMember(1)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<int, bool> plots = new System.Collections.Generic.Dictionary<int, bool>();
}

#endregion

#endregion Designer generated code
