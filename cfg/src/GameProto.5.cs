/// <summary>
/// Declares protobuf-net data contracts with no behaviour of their own: plain serializable classes
/// whose public fields are tagged for binary encoding. protobuf-net reads and writes each field by
/// its ProtoMember tag number, so the tags and field types form the wire format, and renaming a C#
/// field does not change it. Request, response and push classes embed shared record types such as
/// DBPrivilege, DBVip, DBPvpBattle, DBQuestionGroup and DBRealArenaMember, so changing one record's
/// tags changes every message that carries it. Lists and maps start out empty and message or array
/// fields start null, and this is what a receiver sees for any field the sender left out.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PracticeNPCBattkleFinishResp
{
  /// <summary>
  /// Optional bool under tag 1. When the sender leaves it out the receiver reads false, so an
  /// absent field and an explicit false cannot be told apart.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"issucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool issucc;
  /// <summary>
  /// Created empty so that a message with no awards reads back as an empty list rather than null.
  /// protobuf-net adds each received UserAtno to this same instance.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<UserAtno> award = new global::System.Collections.Generic.List<UserAtno>();
  /// <summary>
  /// ProtoMap encodes the dictionary as a protobuf map, writing one string/int entry under tag 3
  /// for each pair. An empty dictionary writes nothing.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"heroexp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<string, int> heroexp = new System.Collections.Generic.Dictionary<string, int>();
}
/// <summary>
/// Has no members, so protobuf-net writes zero bytes for an instance of it.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PracticeNPCDialogReq
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PracticeNPCDialogResp
{
  /// <summary>
  /// Same optional-bool rule as above: if the field is omitted, it reads as false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"issucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool issucc;
}
/// <summary>
/// Element type of both PrivilegeGetListResp.data and PrivilegeBuyYuekaResp.data, so a change to
/// its tags changes both responses.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBPrivilege
{
  /// <summary>
  /// The DefaultValue attribute and the initializer are both the empty string and must stay equal.
  /// protobuf-net does not write a string equal to its declared default, and the receiver then
  /// relies on the initializer to restore it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// DataFormat.Default for an int is a plain varint. That is the same wire form TwosComplement
  /// gives the long fields below.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public int cId;
  /// <summary>
  /// TwosComplement means a plain varint without zigzag. A value below 128 takes one byte, but any
  /// negative value, such as -1, takes ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long cTime;
  /// <summary>
  /// Same encoding as cTime. If this field is omitted it reads as 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"eTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long eTime;
  /// <summary>
  /// Also read as 0 when absent, so a missing value looks the same as an explicit zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long rewardTime;
}
/// <summary>
/// Wraps an int array in a message of its own because a protobuf map value cannot itself be a
/// repeated field. DBVip.privilege and PrivilegeChangePush.privilege both use it as their map
/// value.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PrivilegeList
{
  /// <summary>
  /// Packed: all ids go into one length-delimited block. For example, ids 3, 5 and 9 take one tag
  /// byte, one length byte and three value bytes, five bytes in all. With no initializer, the array
  /// stays null when no ids arrive.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsPacked = true, Name=@"privilegeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int[] privilegeID;
}
/// <summary>
/// Record returned by both PrivilegeBuyGiftResp and PrivilegeVipListResp, so both responses share
/// its layout.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBVip
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// Int-to-bool map under tag 3. Each pair is sent as its own map entry, and an empty dictionary
  /// sends nothing.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<int, bool> reward = new System.Collections.Generic.Dictionary<int, bool>();
  /// <summary>
  /// Map whose values are PrivilegeList messages. A value whose privilegeID array is null is sent
  /// as an empty entry and reads back with a null array.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"privilege", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<int, PrivilegeList> privilege = new System.Collections.Generic.Dictionary<int, PrivilegeList>();
  /// <summary>
  /// Plain varint long. It reads as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long cTime;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long rewardTime;
}
/// <summary>
/// Empty request: its instances serialize to zero bytes.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PrivilegeGetListReq
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PrivilegeGetListResp
{
  /// <summary>
  /// Repeated field, so IsRequired has no effect here. An empty list writes nothing and reads back
  /// as the empty instance created here.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DBPrivilege> data = new global::System.Collections.Generic.List<DBPrivilege>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PrivilegeBuyYuekaReq
{
  /// <summary>
  /// cID here is a string, whereas DBPrivilege.cId is an int, so the two values cannot be assigned
  /// to each other directly.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cID", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string cID = "";
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PrivilegeBuyYuekaResp
{
  /// <summary>
  /// Same tag and element type as PrivilegeGetListResp.data, so either response can be read with
  /// the other's contract.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DBPrivilege> data = new global::System.Collections.Generic.List<DBPrivilege>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PrivilegeBuyGiftReq
{
  /// <summary>
  /// Int sent as a plain varint. When omitted it reads as 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int vipLv;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PrivilegeBuyGiftResp
{
  /// <summary>
  /// A nested message. It stays null when the sender leaves it out, so readers must check it before
  /// use.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBVip data;
  /// <summary>
  /// UserAtno list under tag 2. It is independent of the DBVip under tag 1, and either field can
  /// arrive without the other.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<UserAtno> res = new global::System.Collections.Generic.List<UserAtno>();
}
/// <summary>
/// Empty request: its instances serialize to zero bytes.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PrivilegeVipListReq
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PrivilegeVipListResp
{
  /// <summary>
  /// A nested DBVip that is null when omitted, the same as in PrivilegeBuyGiftResp.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBVip data;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PrivilegeChangePush
{
  /// <summary>
  /// Has the same key and value types as DBVip.privilege but sits under tag 1 instead of 4. The two
  /// fields therefore do not line up on the wire, even though their C# types match.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"privilege", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<int, PrivilegeList> privilege = new System.Collections.Generic.Dictionary<int, PrivilegeList>();
}
/// <summary>
/// Groups DBPushGiftbagItem records under the id and uid strings.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBPushGiftbag
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// Repeated DBPushGiftbagItem messages. It starts empty and is never null after construction.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DBPushGiftbagItem> item = new global::System.Collections.Generic.List<DBPushGiftbagItem>();
}
/// <summary>
/// Item record shared by DBPushGiftbag, PushGiftbagInfoResp and PushGiftbagChanagePush.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBPushGiftbagItem
{
  /// <summary>
  /// Int id sent as a plain varint. It reads as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id;
  /// <summary>
  /// Long sent as a varint. Negative values would take ten bytes, as with other TwosComplement
  /// fields.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long stime;
  /// <summary>
  /// Int counter sent as a varint. It reads as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buynum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buynum;
}
/// <summary>
/// Empty request: its instances serialize to zero bytes.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PushGiftbagInfoReq
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PushGiftbagInfoResp
{
  /// <summary>
  /// Carries the items directly, without the id and uid wrapper that DBPushGiftbag adds.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DBPushGiftbagItem> item = new global::System.Collections.Generic.List<DBPushGiftbagItem>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PushGiftbagChanagePush
{
  /// <summary>
  /// Same tag and element type as PushGiftbagInfoResp.item, so the two messages match on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DBPushGiftbagItem> item = new global::System.Collections.Generic.List<DBPushGiftbagItem>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBPvpRules
{
  /// <summary>
  /// The enum is written as the varint of its numeric value. Renumbering PlayType members changes
  /// what peers decode.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public PlayType playtype;
}
/// <summary>
/// Battle record listed by PvpListResp. Its red and blue sides are BaseUserInfo messages.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBPvpBattle
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  /// <summary>
  /// Empty-string default, which protobuf-net does not write. An omitted path reads back as "".
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"servicePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string servicePath = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public PlayType playtype;
  /// <summary>
  /// PvpState is encoded by its numeric value, the same way as playtype.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public PvpState state;
  /// <summary>
  /// Null when omitted. The same holds for blue under tag 6.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"red", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BaseUserInfo red;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"blue", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BaseUserInfo blue;
}
/// <summary>
/// Empty request: its instances serialize to zero bytes.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpListReq
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpListResp
{
  /// <summary>
  /// Repeated DBPvpBattle messages. The list starts empty, so a response with no battles reads back
  /// as an empty list.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DBPvpBattle> list = new global::System.Collections.Generic.List<DBPvpBattle>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpIntoReq
{
  /// <summary>
  /// String id that reads as "" when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpIntoResp
{
  /// <summary>
  /// ErrorCode is sent by its numeric value. When absent, the field holds the enum's zero value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public ErrorCode code;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
  /// <summary>
  /// A BattleStateInfo message, which is a different type from the BattleInfo carried by
  /// PvpStartPush. It is null when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BattleStateInfo info;
}
/// <summary>
/// Carries a servicePath, a battleid, both sides as BaseUserInfo, and an int countdown.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpReadyPush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"servicePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string servicePath = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"red", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BaseUserInfo red;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"blue", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BaseUserInfo blue;
  /// <summary>
  /// Int countdown sent as a varint. It reads as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"countdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int countdown;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpLoadCompleteReq
{
  /// <summary>
  /// The only field is the battle id, which reads as "" when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpLoadCompleteResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
  /// <summary>
  /// Optional bool that reads as false when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"issucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool issucc;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpLoadCompleteNoticePush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
  /// <summary>
  /// An int side number. Its meaning comes from the code that sets it, since this contract does not
  /// restrict the range.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int side;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpCancelPush
{
  /// <summary>
  /// Same servicePath and battleid pair as in PvpReadyPush, under tags 1 and 2.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"servicePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string servicePath = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpActiveCancelReq
{
  /// <summary>
  /// A single battle id string.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpActiveCancelResp
{
  /// <summary>
  /// Optional bool that reads as false when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"issucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool issucc;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpFormationReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
  /// <summary>
  /// A nested BattleFormation message that is null when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"formation", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BattleFormation formation;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpFormationResp
{
  /// <summary>
  /// Optional bool that reads as false when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"issucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool issucc;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpStartPush
{
  /// <summary>
  /// Tags 1 to 3 hold an error code, a path and a BattleInfo. Any of them may be absent and then
  /// reads as its zero, "" or null value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public ErrorCode code;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"servicePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string servicePath = "";
  /// <summary>
  /// A BattleInfo message, as opposed to the BattleStateInfo in PvpIntoResp. It is null when
  /// omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BattleInfo info;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpOutCmdPush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
  /// <summary>
  /// Repeated BattleCmd messages, so one push can deliver several commands in order. The list
  /// starts empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BattleCmd> cmd = new global::System.Collections.Generic.List<BattleCmd>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpInCmdReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
  /// <summary>
  /// A single BattleCmd, in contrast to the list in PvpOutCmdPush. It is null when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BattleCmd cmd;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpInCmdResp
{
  /// <summary>
  /// The ErrorCode is encoded by its numeric value. An absent code reads as the enum's zero value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public ErrorCode code;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
  /// <summary>
  /// Carries one BattleCmd, like PvpInCmdReq.cmd.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BattleCmd cmd;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class PvpFinishPush
{
  /// <summary>
  /// The battle id is the only content of this message.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battleid = "";
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RPC_PVPTrusteeshipReq
{
  /// <summary>
  /// A repeated string field. Strings cannot be packed, so each id is written as its own tagged
  /// entry. The list starts empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<string> battleid = new global::System.Collections.Generic.List<string>();
  /// <summary>
  /// A uid string that reads as "" when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
}
/// <summary>
/// Empty response: its instances serialize to zero bytes.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RPC_PVPTrusteeshipResp
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBQuestionnaire
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// Map from int keys to DBQuestionGroup messages. Each value also carries its own group field,
  /// and nothing in this contract keeps the key and that field equal.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<int, DBQuestionGroup> group = new System.Collections.Generic.Dictionary<int, DBQuestionGroup>();
}
/// <summary>
/// Group record, returned on its own by QuestionnaireInfoResp and QuestionnaireAnswerResp.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBQuestionGroup
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int group;
  /// <summary>
  /// Packed int array with no initializer, so it is null when no ids arrive rather than empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsPacked = true, Name=@"questions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int[] questions;
  /// <summary>
  /// Packed the same way as questions and likewise null when empty on the wire. This contract ties
  /// neither array's length to the other.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsPacked = true, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int[] answer;
  /// <summary>
  /// Int sent as a varint. It reads as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fraction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int fraction;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class QuestionnaireInfoReq
{
  /// <summary>
  /// Int group number. When omitted it reads as 0, which is also a possible key in
  /// DBQuestionnaire.group.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int group;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class QuestionnaireInfoResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int group;
  /// <summary>
  /// A nested group record that is null when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBQuestionGroup info;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class QuestionnaireAnswerReq
{
  /// <summary>
  /// Names one group, one question id and one answer, each an int that reads as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int group;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"qid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int qid;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int answer;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class QuestionnaireAnswerResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int group;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBQuestionGroup info;
  /// <summary>
  /// Optional bool that reads as false when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"complete", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool complete;
  /// <summary>
  /// Holds UserAssets elements, whereas the award lists elsewhere in this file hold UserAtno, so
  /// the two kinds of list are not interchangeable.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<UserAssets> award = new global::System.Collections.Generic.List<UserAssets>();
}
/// <summary>
/// A per-user record that RealArenaInfoResp returns alone and RealArenaRankResp returns as a list.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBRealArena
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// A nested BaseUserInfo that is null when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BaseUserInfo uinfo;
  /// <summary>
  /// Three ints sent as varints: rank here, then dan and integral. Each reads as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int dan;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"integral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int integral;
  /// <summary>
  /// Int-to-int map under tag 7. Each pair becomes one map entry.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"danaward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<int, int> danaward = new System.Collections.Generic.Dictionary<int, int>();
  /// <summary>
  /// Int state that reads as 0 when absent. This contract does not limit its range.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int state;
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"roompath", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roompath = "";
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";
}
/// <summary>
/// Per-side record embedded in both DBRealArenaRace and RealArenaBattleFinishPush.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBRealArenaMember
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BaseUserInfo user;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int dan;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"integral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int integral;
  /// <summary>
  /// Hero entries are plain strings here, while the selection messages below carry HeroBase
  /// objects.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<string> heros = new global::System.Collections.Generic.List<string>();
  /// <summary>
  /// Ints for disable and leader. Each reads as 0 when absent, so 0 cannot signal "not set" apart
  /// from a real 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"disable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int disable;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"leader", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int leader;
  /// <summary>
  /// Int sent as a plain varint, so a negative value would take ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"addintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int addintegral;
  /// <summary>
  /// UserAtno list under tag 9. It starts empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<UserAtno> award = new global::System.Collections.Generic.List<UserAtno>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBRealArenaRace
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"servicePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string servicePath = "";
  /// <summary>
  /// Both sides are DBRealArenaMember messages and either may be null when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"red", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBRealArenaMember red;
  /// <summary>
  /// The member name is spelled bule, and code that reads the second side must use that name.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bule", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBRealArenaMember bule;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBRealArenaWhichIssue
{
  /// <summary>
  /// Int number plus two long times, each sent as a plain varint and read as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"currwhichissue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currwhichissue;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curropentime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long curropentime;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currendtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long currendtime;
}
/// <summary>
/// Empty request: its instances serialize to zero bytes.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaInfoReq
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaInfoResp
{
  /// <summary>
  /// A nested DBRealArena that is null when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBRealArena info;
  /// <summary>
  /// opentime and endtime are longs sent as varints. A missing value reads as 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opentime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long opentime;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long endtime;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaRankReq
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaRankResp
{
  /// <summary>
  /// List of DBRealArena records under tag 1. It starts empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DBRealArena> rank = new global::System.Collections.Generic.List<DBRealArena>();
}
/// <summary>
/// The match and cancel request/response pairs that follow have no fields, so every instance
/// serializes to zero bytes.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaMatchReq
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaMatchResp
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaMatchCancelReq
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaMatchCancelResp
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaMatchSuccPush
{
  /// <summary>
  /// A single race record that is null when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"race", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBRealArenaRace race;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaStartSelectHeroPush
{
  /// <summary>
  /// Carries a uid string, an int num and an int countdown, each falling back to "" or 0 when
  /// omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int num;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"countdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int countdown;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaSelectTeamHeroReq
{
  /// <summary>
  /// Room id string that reads as "" when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";
  /// <summary>
  /// HeroBase list under tag 2. It starts empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<HeroBase> heros = new global::System.Collections.Generic.List<HeroBase>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaSelectTeamHeroResp
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaSelectHeroPush
{
  /// <summary>
  /// Same uid and HeroBase-list layout as RealArenaSelectTeamHeroReq uses for roomid and heros, but
  /// tag 1 holds a uid rather than a room id.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  [global::ProtoBuf.ProtoMember(2, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<HeroBase> heros = new global::System.Collections.Generic.List<HeroBase>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaStartDisableHeroPush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// Int countdown that reads as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"countdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int countdown;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaDisableTeamHeroReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";
  /// <summary>
  /// Int index that reads as 0 when omitted, so index 0 and a missing index look the same.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaDisableTeamHeroResp
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaDisableHeroPush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// Index under tag 2, the same tag position as in RealArenaDisableTeamHeroReq.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaStartSelectLeaderPush
{
  /// <summary>
  /// Only tag 2 is declared. A field sent under tag 1 is skipped as unknown when this message is
  /// read.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"countdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int countdown;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaSelectTeamLeaderReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";
  /// <summary>
  /// Int index that reads as 0 when absent, as in the disable request.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaSelectTeamLeaderResp
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaSelectLeaderPush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// Pairs a uid with an index, matching the layout of RealArenaDisableHeroPush.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaBattleFinishPush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";
  /// <summary>
  /// Int winning side. This contract does not restrict its values.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"winside", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int winside;
  /// <summary>
  /// Both sides are DBRealArenaMember messages, null when omitted. As in DBRealArenaRace, the
  /// second side's name is spelled bule.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"red", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBRealArenaMember red;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bule", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBRealArenaMember bule;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaBattleExitReq
{
  /// <summary>
  /// Room id string that reads as "" when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RealArenaBattleExitResp
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RPC_RealArenaTrusteeshipReq
{
  /// <summary>
  /// RoomId and OffUid are the C# and wire names as they stand. Both default to "" and are not
  /// written when empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string RoomId = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"OffUid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string OffUid = "";
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class RPC_RealArenaTrusteeshipResp
{
}

/// <summary>
/// Item record carried in lists by ReddotChangePush.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ReddotItem
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rid;
  /// <summary>
  /// Optional bool that reads as false when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activated", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool activated;
  /// <summary>
  /// Long sent as a plain varint that reads as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextchanagetime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long nextchanagetime;
  /// <summary>
  /// progress and total are independent ints. Nothing here keeps progress at or below total.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int progress;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int total;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ReddotGetReq
{
  /// <summary>
  /// Packed ints under the name rids. This is a different type from the ReddotItem list that
  /// ReddotChangePush carries under the same name.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsPacked = true, Name=@"rids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int[] rids;
}
/// <summary>
/// Empty response: its instances serialize to zero bytes.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ReddotGetResp
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ReddotChangePush
{
  /// <summary>
  /// Repeated ReddotItem messages. The list starts empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name=@"rids", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ReddotItem> rids = new global::System.Collections.Generic.List<ReddotItem>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBReputation
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// Map from int keys to Camp messages. A Camp with no fields set is still sent as an entry.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"camps", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<int, Camp> camps = new System.Collections.Generic.Dictionary<int, Camp>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class Camp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reputationLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int reputationLv;
  /// <summary>
  /// A nested CampAttr that is null when omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"campAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public CampAttr campAttr;
  /// <summary>
  /// TalentNode list under tag 3. It starts empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name=@"nodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<TalentNode> nodes = new global::System.Collections.Generic.List<TalentNode>();
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CampAttr
{
  /// <summary>
  /// Four ints sent as varints, each reading as 0 when absent: hp, attack, defense and hpPer.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int hp;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int attack;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int defense;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hpPer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int hpPer;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class TalentNode
{
  /// <summary>
  /// nid, lv and status are ints sent as varints, each reading as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nid;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lv;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int status;
}
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class reputationTalenttestReq
{
  /// <summary>
  /// Two ints that read as 0 when omitted, so the value 0 cannot be told apart from a missing
  /// field.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int raceType;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int friendValue;
}
/// <summary>
/// Empty response: its instances serialize to zero bytes.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class reputationTalenttestResp
{
}

[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class reputationUpgradeReq
{
  /// <summary>
  /// nodeId and raceType are separate ints. The raceType tag here is 2, whereas it is 1 in
  /// reputationTalenttestReq.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nodeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nodeId;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"raceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int raceType;
}
/// <summary>
/// Empty response: its instances serialize to zero bytes.
/// </summary>
[System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class reputationUpgradeResp
{
}
