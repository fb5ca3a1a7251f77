/*
 * Declares protobuf-net message contracts: plain classes whose public fields carry numbered
 * ProtoMember tags, which the serializer uses to encode and decode them, with no methods or shared
 * state of their own. Class names group them into requests, responses and pushes for a two-player
 * room game and for equipment and exclusive items. Strings and collections start non-null, while
 * nested message fields start null and stay null unless the sender writes them. Any peer decoding
 * these bytes must use the same tag numbers and field types, so renumbering or retyping a field
 * breaks compatibility even when its C# name stays the same.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

/// <summary>
/// Serializable only opts the type into .NET runtime serialization; protobuf-net encoding is driven
/// by ProtoContract and the member tags, so Serializable has no effect on the protobuf bytes.
/// </summary>
[Serializable, ProtoContract]
public class EntertainMatchResp
{
    /// <summary>
    /// As a bool with no initializer this reads back false when the sender omits it, so a missing
    /// field and an explicit false look the same to the receiver.
    /// </summary>
    [ProtoMember(1)]
    public bool maych;
}

/// <summary>
/// With no members an instance encodes to zero bytes, so the message type alone is the whole
/// payload.
/// </summary>
[Serializable, ProtoContract]
public class EntertainCancelMatchReq
{
}

[Serializable, ProtoContract]
public class EntertainCancelMatchResp
{
    [ProtoMember(1)]
    public bool maych;
}

[Serializable, ProtoContract]
public class EntertainReadyReq
{
    /// <summary>
    /// DefaultValue("") matches the initializer: protobuf-net skips writing the field when it
    /// equals the declared default, and an omitted field leaves the initializer's value in place,
    /// so the receiver gets a string rather than null either way.
    /// </summary>
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";
}

[Serializable, ProtoContract]
public class EntertainReadyResp
{
    [ProtoMember(1)]
    public bool ready;
}

[Serializable, ProtoContract]
public class EntertainStartGamePush
{
    /// <summary>
    /// user1 and user2 have no initializer, so they stay null after decoding unless the sender
    /// included them; code reading this push must check before dereferencing.
    /// </summary>
    [ProtoMember(1)]
    public PlayerData user1;

    [ProtoMember(2)]
    public PlayerData user2;

    /// <summary>
    /// A single MapData here, while EntertainOperatorRstPush carries a list under the same field
    /// name, so code shared between the two messages cannot treat mpadata the same way.
    /// </summary>
    [ProtoMember(3)]
    public MapData mpadata;

    [ProtoMember(4)]
    [DefaultValue("")]
    public string power = "";

    [ProtoMember(5)]
    public int round;

    [ProtoMember(6)]
    [DefaultValue("")]
    public string roomid = "";

    [ProtoMember(7)]
    public int playtype;
}

[Serializable, ProtoContract]
public class EntertainOperatorReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";

    [ProtoMember(2)]
    [DefaultValue("")]
    public string itype = "";

    [ProtoMember(3)]
    public int curid;

    [ProtoMember(4)]
    public int targetid;
}

[Serializable, ProtoContract]
public class EntertainOperatorResp
{
    [ProtoMember(1)]
    public bool success;
}

/// <summary>
/// Tags 8 to 10 carry fields named like EntertainOperatorReq's itype, curid and targetid, but under
/// different numbers than the request's 2 to 4, so each class's tags must be matched to its own
/// fields and never copied across.
/// </summary>
[Serializable, ProtoContract]
public class EntertainOperatorRstPush
{
    /// <summary>
    /// The list is created up front, so a push with no map entries decodes to an empty list rather
    /// than null; each MapData arriving under tag 1 is appended in wire order.
    /// </summary>
    [ProtoMember(1)]
    public List<MapData> mpadata = new List<MapData>();

    [ProtoMember(2)]
    [DefaultValue("")]
    public string power = "";

    [ProtoMember(3)]
    [DefaultValue("")]
    public string curpower = "";

    [ProtoMember(4)]
    public int score;

    [ProtoMember(5)]
    public int round;

    [ProtoMember(6)]
    public PlayerData user1;

    [ProtoMember(7)]
    public PlayerData user2;

    [ProtoMember(8)]
    [DefaultValue("")]
    public string itype = "";

    [ProtoMember(9)]
    public int curid;

    [ProtoMember(10)]
    public int targetid;
}

[Serializable, ProtoContract]
public class EntertainGameOverPush
{
    [ProtoMember(1)]
    public PlayerData user1;

    [ProtoMember(2)]
    public PlayerData user2;

    [ProtoMember(3)]
    public MapData mpadata;

    [ProtoMember(4)]
    [DefaultValue("")]
    public string power = "";

    [ProtoMember(5)]
    public int round;

    [ProtoMember(6)]
    [DefaultValue("")]
    public string win = "";

    /// <summary>
    /// reward starts as an empty list and box as null, so a push without a box leaves box null
    /// while reward is still safe to enumerate.
    /// </summary>
    [ProtoMember(7)]
    public List<UserAtno> reward = new List<UserAtno>();

    [ProtoMember(8)]
    public BoxData box;

    [ProtoMember(9)]
    public bool bDestruction;
}

[Serializable, ProtoContract]
public class EntertainEnterRoomPush
{
    /// <summary>
    /// Only tag 1 and the string type identify this field on the wire, so renaming the C# member
    /// leaves encoded messages unchanged.
    /// </summary>
    [ProtoMember(1)]
    [DefaultValue("")]
    public string rooid = "";

    [ProtoMember(2)]
    [DefaultValue("")]
    public string servepath = "";

    [ProtoMember(3)]
    public PlayerData user1;

    [ProtoMember(4)]
    public PlayerData user2;

    /// <summary>
    /// itype is an int here, whereas EntertainOperatorReq and EntertainOperatorRstPush declare
    /// itype as a string, so values cannot pass between them without conversion.
    /// </summary>
    [ProtoMember(5)]
    public int itype;
}

[Serializable, ProtoContract]
public class EntertainReconnectReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";
}

/// <summary>
/// Holds the same kinds of state as EntertainOperatorRstPush but with a single MapData and
/// different tags; for example score is tag 5 here and tag 4 there.
/// </summary>
[Serializable, ProtoContract]
public class EntertainReconnectResp
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";

    [ProtoMember(2)]
    public MapData mpadata;

    [ProtoMember(3)]
    [DefaultValue("")]
    public string power = "";

    [ProtoMember(4)]
    [DefaultValue("")]
    public string curpower = "";

    [ProtoMember(5)]
    public int score;

    [ProtoMember(6)]
    public int round;

    [ProtoMember(7)]
    public PlayerData user1;

    [ProtoMember(8)]
    public PlayerData user2;
}

[Serializable, ProtoContract]
public class EntertainRefreshPlatReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";
}

[Serializable, ProtoContract]
public class EntertainRefreshPlatResp
{
    [ProtoMember(1)]
    public MapData mpadata;
}

[Serializable, ProtoContract]
public class EntertainRefreshPush
{
    [ProtoMember(1)]
    public MapData mpadata;
}

[Serializable, ProtoContract]
public class EntertainGetListReq
{
}

[Serializable, ProtoContract]
public class EntertainGetListResp
{
    /// <summary>
    /// DBXXLData has no initializer, so data is null when the response omits it.
    /// </summary>
    [ProtoMember(1)]
    public DBXXLData data;
}

[Serializable, ProtoContract]
public class EntertainRewardReq
{
    [ProtoMember(1)]
    public int key;
}

[Serializable, ProtoContract]
public class EntertainRewardResp
{
    [ProtoMember(1)]
    public DBXXLData data;

    [ProtoMember(2)]
    public List<UserAtno> reward = new List<UserAtno>();
}

[Serializable, ProtoContract]
public class EntertainChangePush
{
    /// <summary>
    /// ProtoMap encodes each dictionary entry as a key/value pair on the wire; because both
    /// dictionaries are pre-created, an empty map decodes to an empty dictionary, not null.
    /// </summary>
    [ProtoMember(1)]
    [ProtoMap]
    public Dictionary<string, int> card = new Dictionary<string, int>();

    [ProtoMember(2)]
    [ProtoMap]
    public Dictionary<string, int> skill = new Dictionary<string, int>();
}

[Serializable, ProtoContract]
public class EntertainCreateRoomReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string idcard = "";
}

[Serializable, ProtoContract]
public class EntertainCreateRoomResp
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";

    [ProtoMember(2)]
    [DefaultValue("")]
    public string servepath = "";
}

[Serializable, ProtoContract]
public class EntertainJoinRoomReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";

    [ProtoMember(2)]
    [DefaultValue("")]
    public string idcard = "";
}

[Serializable, ProtoContract]
public class EntertainJoinRoomResp
{
    [ProtoMember(1)]
    public bool bJoin;
}

[Serializable, ProtoContract]
public class EntertainJoinCreateRoomPush
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";

    [ProtoMember(2)]
    public PlayerData user1;

    [ProtoMember(3)]
    public PlayerData user2;
}

[Serializable, ProtoContract]
public class EntertainMasterStartReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";
}

[Serializable, ProtoContract]
public class EntertainMasterStartResp
{
}

[Serializable, ProtoContract]
public class EntertainDissolveRoomReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";
}

[Serializable, ProtoContract]
public class EntertainDissolveRoomResp
{
}

[Serializable, ProtoContract]
public class EntertainDissolveMasterRoomPush
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";
}

[Serializable, ProtoContract]
public class EntertainGameReadyPush
{
    [ProtoMember(1)]
    public bool p1ready;

    [ProtoMember(2)]
    public bool p2ready;
}

[Serializable, ProtoContract]
public class EntertainBoxRewardReq
{
    [ProtoMember(1)]
    public int index;
}

[Serializable, ProtoContract]
public class EntertainBoxRewardResp
{
    [ProtoMember(1)]
    public List<BoxData> box = new List<BoxData>();

    [ProtoMember(2)]
    public List<UserAtno> reward = new List<UserAtno>();
}

[Serializable, ProtoContract]
public class EntertainOperatorOverReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";
}

[Serializable, ProtoContract]
public class EntertainOperatorOverResp
{
}

[Serializable, ProtoContract]
public class EntertainStarTimerPush
{
    /// <summary>
    /// Declaration order has no effect on which field is which: power stays tag 2 and time stays
    /// tag 1 whichever comes first in the class.
    /// </summary>
    [ProtoMember(2)]
    [DefaultValue("")]
    public string power = "";

    [ProtoMember(1)]
    public int time;
}

[Serializable, ProtoContract]
public class EntertainSurrenderReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string roomid = "";
}

[Serializable, ProtoContract]
public class EntertainSurrenderResp
{
    [ProtoMember(1)]
    public int leftcount;
}

[Serializable, ProtoContract]
public class EntertainReceiveReq
{
    [ProtoMember(1)]
    public int Rtype;
}

[Serializable, ProtoContract]
public class EntertainReceiveResp
{
    [ProtoMember(1)]
    public DBXXLData info;

    [ProtoMember(2)]
    public List<UserAtno> award = new List<UserAtno>();
}

[Serializable, ProtoContract]
public class EntertainRankReq
{
}

[Serializable, ProtoContract]
public class EntertainRankResp
{
    [ProtoMember(1)]
    public List<XxlPlayer> players = new List<XxlPlayer>();
}

[Serializable, ProtoContract]
public class EntertainTaskRewardReq
{
    [ProtoMember(1)]
    public int score;
}

[Serializable, ProtoContract]
public class EntertainTaskRewardResp
{
    [ProtoMember(1)]
    public int taskprogess;

    /// <summary>
    /// Tags jump from 1 to 4; numbers need not be contiguous, and fields arriving under tags this
    /// class does not declare are skipped on decoding.
    /// </summary>
    [ProtoMember(4)]
    public List<UserAtno> award = new List<UserAtno>();
}

[Serializable, ProtoContract]
public class EntertainRecordReq
{
}

[Serializable, ProtoContract]
public class EntertainRecordResp
{
    /// <summary>
    /// The @ prefix only lets C# use record as a member identifier; the member is named record and
    /// its wire identity is tag 1.
    /// </summary>
    [ProtoMember(1)]
    public List<DBXxlRecord> @record = new List<DBXxlRecord>();
}

/// <summary>
/// Every field is an int with no initializer, so an entry decoded with fields omitted reads zero
/// for each of them.
/// </summary>
[Serializable, ProtoContract]
public class EquipmentAttributeEntry
{
    [ProtoMember(1)]
    public int Id;

    [ProtoMember(2)]
    public int libraryid;

    [ProtoMember(3)]
    public int AttrName;

    [ProtoMember(4)]
    public int Lv;

    [ProtoMember(5)]
    public int Value;

    [ProtoMember(6)]
    public int BaseValue;

    [ProtoMember(7)]
    public int EnchValue;
}

[Serializable, ProtoContract]
public class EquipmentSkillEntry
{
    [ProtoMember(1)]
    public int Id;

    [ProtoMember(2)]
    public int libraryid;

    [ProtoMember(3)]
    public int AttrName;

    [ProtoMember(4)]
    public int SkillId;

    [ProtoMember(5)]
    public int Lv;
}

[Serializable, ProtoContract]
public class DB_Equipment
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string Id = "";

    [ProtoMember(2)]
    [DefaultValue("")]
    public string cId = "";

    [ProtoMember(3)]
    [DefaultValue("")]
    public string uId = "";

    [ProtoMember(4)]
    [DefaultValue("")]
    public string heroId = "";

    [ProtoMember(5)]
    public int lv;

    [ProtoMember(6)]
    public int star;

    [ProtoMember(7)]
    public int keepFailNum;

    /// <summary>
    /// mainEntry is a nested message with no initializer, so it is null when absent, while
    /// adverbEntry and adverbskill are pre-created lists; code handling equipment should expect the
    /// single entry to be missing but the lists to be present.
    /// </summary>
    [ProtoMember(8)]
    public EquipmentAttributeEntry mainEntry;

    [ProtoMember(9)]
    public List<EquipmentAttributeEntry> adverbEntry = new List<EquipmentAttributeEntry>();

    /// <summary>
    /// overlayNum is unsigned, so it cannot hold a negative count, and assigning it from an int
    /// needs an explicit cast.
    /// </summary>
    [ProtoMember(10)]
    public uint overlayNum;

    [ProtoMember(11)]
    public bool isInitialState;

    [ProtoMember(12)]
    public bool islock;

    [ProtoMember(13)]
    public List<EquipmentSkillEntry> adverbskill = new List<EquipmentSkillEntry>();

    [ProtoMember(14)]
    [DefaultValue("")]
    public string inscribe = "";

    [ProtoMember(15)]
    public int inscribevalue;
}

[Serializable, ProtoContract]
public class DB_EquipmentSuit
{
    [ProtoMember(1)]
    public int suitid;

    /// <summary>
    /// Tag numbering skips from 1 to 3, so a field added to this class must take a number not
    /// already assigned here, avoiding 1 and 3 through 6.
    /// </summary>
    [ProtoMember(3)]
    public List<string> eids = new List<string>();

    [ProtoMember(4)]
    public int str;

    [ProtoMember(5)]
    public int lv;

    [ProtoMember(6)]
    public bool effect;
}

[Serializable, ProtoContract]
public class EquipmentGetListReq
{
}

[Serializable, ProtoContract]
public class EquipmentGetListResp
{
    [ProtoMember(1)]
    public List<DB_Equipment> Equipments = new List<DB_Equipment>();
}

[Serializable, ProtoContract]
public class EquipmentChangePush
{
    [ProtoMember(1)]
    public List<DB_Equipment> Equipments = new List<DB_Equipment>();
}

[Serializable, ProtoContract]
public class EquipmentEquipReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string HeroCardId = "";

    /// <summary>
    /// A request naming no equipment still decodes to an empty list, never null.
    /// </summary>
    [ProtoMember(2)]
    public List<string> EquipmentId = new List<string>();
}

[Serializable, ProtoContract]
public class EquipmentEquipResp
{
    [ProtoMember(1)]
    public List<DB_Equipment> Equipments = new List<DB_Equipment>();

    [ProtoMember(2)]
    public List<DB_EquipmentSuit> Suits = new List<DB_EquipmentSuit>();
}

[Serializable, ProtoContract]
public class EquipmentUpgradeReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string EquipmentId = "";
}

[Serializable, ProtoContract]
public class EquipmentUpgradeResp
{
    [ProtoMember(1)]
    public bool IsSucc;

    [ProtoMember(2)]
    public List<DB_Equipment> Equipment = new List<DB_Equipment>();

    [ProtoMember(3)]
    public List<DB_EquipmentSuit> Suits = new List<DB_EquipmentSuit>();
}

[Serializable, ProtoContract]
public class EquipmentLockReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string EquipmentId = "";

    [ProtoMember(2)]
    public bool IsLock;
}

[Serializable, ProtoContract]
public class EquipmentLockResp
{
    [ProtoMember(1)]
    public bool IsSucc;

    [ProtoMember(2)]
    [DefaultValue("")]
    public string EquipmentId = "";

    [ProtoMember(3)]
    public bool IsLock;
}

[Serializable, ProtoContract]
public class EquipmentSellReq
{
    [ProtoMember(1)]
    public List<string> EquipIds = new List<string>();
}

[Serializable, ProtoContract]
public class EquipmentSellResp
{
    [ProtoMember(1)]
    public bool IsSucc;

    [ProtoMember(2)]
    public List<UserAtno> reward = new List<UserAtno>();
}

[Serializable, ProtoContract]
public class EquipmentForgReq
{
    [ProtoMember(1)]
    public int forgid;

    [ProtoMember(2)]
    public int num;
}

[Serializable, ProtoContract]
public class EquipmentForgResp
{
    [ProtoMember(1)]
    public bool issucc;

    [ProtoMember(2)]
    public List<UserAtno> reward = new List<UserAtno>();
}

[Serializable, ProtoContract]
public class EquipmentWashReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string eid = "";
}

[Serializable, ProtoContract]
public class EquipmentWashResp
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string eid = "";

    [ProtoMember(2)]
    public List<EquipmentAttributeEntry> adverbEntry = new List<EquipmentAttributeEntry>();

    [ProtoMember(3)]
    public List<EquipmentSkillEntry> adverbSkill = new List<EquipmentSkillEntry>();
}

[Serializable, ProtoContract]
public class EquipmentWashConfirmReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string eid = "";

    /// <summary>
    /// IsPacked writes all pids as one length-prefixed block of varints instead of a key per
    /// element: pids {1, 2, 3} encode as one key, a length of 3 and the three bytes, five bytes in
    /// all, versus six when each element carries its own key. Unlike the lists in this file the
    /// array has no initializer, so it is null on a newly built request and on a decoded one that
    /// carried no pids.
    /// </summary>
    [ProtoMember(2, IsPacked = true)]
    public int[] pids;
}

[Serializable, ProtoContract]
public class EquipmentWashConfirmResp
{
    [ProtoMember(1)]
    public bool issucc;
}

[Serializable, ProtoContract]
public class EquipmentEnchReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string eid = "";

    [ProtoMember(2)]
    [DefaultValue("")]
    public string itemid = "";

    [ProtoMember(3)]
    public int index;
}

[Serializable, ProtoContract]
public class EquipmentEnchResp
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string eid = "";

    [ProtoMember(2)]
    [DefaultValue("")]
    public string itemid = "";

    [ProtoMember(3)]
    public int index;

    [ProtoMember(4)]
    public int oldvalue;

    [ProtoMember(5)]
    public int newvalue;
}

[Serializable, ProtoContract]
public class EquipmentInscribeReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string eid = "";

    [ProtoMember(2)]
    [DefaultValue("")]
    public string heroid = "";
}

/// <summary>
/// Carries no fields, so the response itself encodes nothing about the outcome beyond its arrival.
/// </summary>
[Serializable, ProtoContract]
public class EquipmentInscribeResp
{
}

[Serializable, ProtoContract]
public class EquipmentUnInscribeReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string eid = "";

    [ProtoMember(2)]
    [DefaultValue("")]
    public string heroid = "";
}

[Serializable, ProtoContract]
public class EquipmentUnInscribeResp
{
}

[Serializable, ProtoContract]
public class DB_Exclusive
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string Id = "";

    [ProtoMember(2)]
    [DefaultValue("")]
    public string cId = "";

    [ProtoMember(3)]
    [DefaultValue("")]
    public string uId = "";

    [ProtoMember(4)]
    [DefaultValue("")]
    public string hero = "";

    [ProtoMember(5)]
    public int lv;

    [ProtoMember(6)]
    public int star;

    [ProtoMember(7)]
    public int step;

    [ProtoMember(8)]
    public int exp;

    /// <summary>
    /// ProtoMap writes each int key and int value as one entry; the dictionary is pre-created, so
    /// it is never null after construction or decoding.
    /// </summary>
    [ProtoMember(9)]
    [ProtoMap]
    public Dictionary<int, int> property = new Dictionary<int, int>();

    [ProtoMember(10)]
    public int commonskill;

    [ProtoMember(11)]
    public int exclusiveskill;

    [ProtoMember(12)]
    public bool islock;
}

[Serializable, ProtoContract]
public class ExclusiveGetListReq
{
}

[Serializable, ProtoContract]
public class ExclusiveGetListResp
{
    [ProtoMember(1)]
    public List<DB_Exclusive> Exclusives = new List<DB_Exclusive>();
}

[Serializable, ProtoContract]
public class ExclusiveAddExpReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string oid = "";

    /// <summary>
    /// items is pre-created, so a request with no items decodes to an empty map rather than null.
    /// </summary>
    [ProtoMember(2)]
    [ProtoMap]
    public Dictionary<string, int> items = new Dictionary<string, int>();
}

[Serializable, ProtoContract]
public class ExclusiveAddExpResp
{
    /// <summary>
    /// The field is named Exclusives but holds one DB_Exclusive, unlike the list of the same name
    /// in ExclusiveGetListResp; it is null if the sender omits it.
    /// </summary>
    [ProtoMember(1)]
    public DB_Exclusive Exclusives;
}

[Serializable, ProtoContract]
public class ExclusiveUpgradeReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string oid = "";
}

[Serializable, ProtoContract]
public class ExclusiveUpgradeResp
{
    /// <summary>
    /// As in ExclusiveAddExpResp, this single DB_Exclusive has no initializer and is null when
    /// absent.
    /// </summary>
    [ProtoMember(1)]
    public DB_Exclusive Exclusives;
}
