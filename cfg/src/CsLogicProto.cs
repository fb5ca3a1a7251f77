/*
 * Declares protobuf-net wire contracts with no behaviour. They cover request, response and push
 * messages for parkour races, passon rooms, payments and HTTP delivery, plus stored records such
 * as DBMatchPlayer, DBPasson, the DBPay* classes and DBPlunder. Each field is identified on the
 * wire by its ProtoMember tag, not by its name or declaration order, so tags must stay stable for
 * existing payloads to keep decoding. Records nest inside messages: DBParkour and DBRace travel in
 * several parkour replies and pushes, FutonItem fills DBPasson.student, and the pay records hold
 * item classes inside ProtoMap dictionaries.
 */
using ProtoBuf;
using GameProto;
using System;
using System.ComponentModel;
using System.Collections.Generic;

/// <summary>
/// Tags run 1, 2, 4, 5, 6, 7, 8, and mlv is declared before mount. protobuf-net matches by tag, so
/// the order is harmless. Giving a new field a tag already in use, or renumbering one, would decode
/// old payloads into the wrong field.
/// </summary>
[Serializable, ProtoContract]
public class DBMatchPlayer
{
    [ProtoMember(1)]
    public BaseUserInfo suser = default(BaseUserInfo);

    [ProtoMember(2)]
    public int dan = 0;

    [ProtoMember(4)]
    public int integral = 0;

    [ProtoMember(5)]
    public int weekintegral = 0;

    [ProtoMember(8)]
    public int mlv = 0;

    /// <summary>
    /// DefaultValue("") matches the initializer, so protobuf-net treats an empty mount as the
    /// default and leaves it out of the payload. The constructor's initializer then supplies "" on
    /// read, so the field comes back empty rather than null.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(6)]
    public string mount = "";

    /// <summary>
    /// ProtoMap encodes the dictionary as protobuf map entries, one key/value pair per entry. This
    /// keeps it compatible with a map&lt;string, int32&gt; field in a .proto schema.
    /// </summary>
    [ProtoMember(7)]
    [ProtoMap]
    public Dictionary<string, int> property = new Dictionary<string, int>();

}

/// <summary>
/// Has no fields, so it serializes to zero bytes, as does every other fieldless Req, Resp and Push
/// class here.
/// </summary>
[Serializable, ProtoContract]
public class ParkourInfoReq
{
}

[Serializable, ProtoContract]
public class ParkourInfoResp
{
    [ProtoMember(1)]
    public bool isopen = false;

    /// <summary>
    /// The DBParkour sits at tag 2, behind the isopen flag at tag 1.
    /// </summary>
    [ProtoMember(2)]
    public DBParkour info = default(DBParkour);

}

[Serializable, ProtoContract]
public class ParkourChangeMtsReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string mtsid = "";

}

[Serializable, ProtoContract]
public class ParkourChangeMtsResp
{
    [ProtoMember(1)]
    public bool issucc = false;

    [DefaultValue("")]
    [ProtoMember(2)]
    public string mtsid = "";

}

[Serializable, ProtoContract]
public class ParkourRaceMatchReq
{
    /// <summary>
    /// (RaceType)0 yields the enum's zero value even when RaceType names no member for it. An unset
    /// rtype and an explicit zero therefore decode identically.
    /// </summary>
    [ProtoMember(1)]
    public RaceType rtype = (RaceType)0;

}

[Serializable, ProtoContract]
public class ParkourRaceMatchResp
{
}

[Serializable, ProtoContract]
public class ParkourRaceMatchCancelReq
{
    [ProtoMember(1)]
    public RaceType rtype = (RaceType)0;

}

[Serializable, ProtoContract]
public class ParkourRaceMatchCancelResp
{
}

[Serializable, ProtoContract]
public class ParkourRaceMatchSuccPush
{
    [ProtoMember(1)]
    public DBRace race = default(DBRace);

}

[Serializable, ProtoContract]
public class ParkourReadyReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string battleid = "";

}

[Serializable, ProtoContract]
public class ParkourReadyResp
{
}

[Serializable, ProtoContract]
public class ParkourRaceStartPush
{
    [ProtoMember(1)]
    public int countdown = 0;

}

[Serializable, ProtoContract]
public class ParkourQTEReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string battleid = "";

    /// <summary>
    /// A float is written as a 32-bit fixed-width value, so it keeps only about seven significant
    /// digits.
    /// </summary>
    [ProtoMember(2)]
    public float time = 0;

}

[Serializable, ProtoContract]
public class ParkourQTEResp
{
}

[Serializable, ProtoContract]
public class ParkourQTEOperatePush
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string uid = "";

    [ProtoMember(2)]
    public float time = 0;

    /// <summary>
    /// teamscore and playerscore use tags 3 and 4 here, as in the Shot, RecoverHp and EatCoin
    /// pushes. ParkourAvoidOperatePush places them at 6 and 7, so code that handles these pushes
    /// together cannot assume one tag pair.
    /// </summary>
    [ProtoMember(3)]
    public int teamscore = 0;

    [ProtoMember(4)]
    public int playerscore = 0;

}

[Serializable, ProtoContract]
public class ParkourShotReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string battleid = "";

    [DefaultValue("")]
    [ProtoMember(2)]
    public string uid = "";

}

[Serializable, ProtoContract]
public class ParkourShotResp
{
}

[Serializable, ProtoContract]
public class ParkourShotOperatePush
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string uid = "";

    [ProtoMember(2)]
    public int shotnum = 0;

    [ProtoMember(3)]
    public int teamscore = 0;

    [ProtoMember(4)]
    public int playerscore = 0;

}

[Serializable, ProtoContract]
public class ParkourAvoidReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string battleid = "";

    [ProtoMember(2)]
    public float distance = 0;

    [ProtoMember(3)]
    public int atype = 0;

}

[Serializable, ProtoContract]
public class ParkourAvoidResp
{
}

[Serializable, ProtoContract]
public class ParkourAvoidOperatePush
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string uid = "";

    /// <summary>
    /// The avoid push reports hp and lcoins together. The distance and atype sent in
    /// ParkourAvoidReq come back at tags 3 and 4 beside them.
    /// </summary>
    [ProtoMember(2)]
    public int hp = 0;

    [ProtoMember(3)]
    public float distance = 0;

    [ProtoMember(4)]
    public int atype = 0;

    [ProtoMember(5)]
    public int lcoins = 0;

    [ProtoMember(6)]
    public int teamscore = 0;

    [ProtoMember(7)]
    public int playerscore = 0;

}

[Serializable, ProtoContract]
public class ParkourRecoverHpReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string battleid = "";

    [DefaultValue("")]
    [ProtoMember(2)]
    public string uid = "";

}

[Serializable, ProtoContract]
public class ParkourRecoverHpResp
{
    [ProtoMember(1)]
    public bool issucc = false;

}

[Serializable, ProtoContract]
public class ParkourRecoverHpOperatePush
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string uid = "";

    [ProtoMember(2)]
    public int hp = 0;

    [ProtoMember(3)]
    public int teamscore = 0;

    [ProtoMember(4)]
    public int playerscore = 0;

}

[Serializable, ProtoContract]
public class ParkourEatCoinReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string battleid = "";

    [DefaultValue("")]
    [ProtoMember(2)]
    public string uid = "";

}

[Serializable, ProtoContract]
public class ParkourEatCoinResp
{
}

[Serializable, ProtoContract]
public class ParkourEatCoinOperatePush
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string uid = "";

    [ProtoMember(2)]
    public int lcoins = 0;

    [ProtoMember(3)]
    public int teamscore = 0;

    [ProtoMember(4)]
    public int playerscore = 0;

}

[Serializable, ProtoContract]
public class ParkourAllSprintsPush
{
    [ProtoMember(1)]
    public int left = 0;

}

[Serializable, ProtoContract]
public class ParkourInfoChangePush
{
    /// <summary>
    /// Only the C# name is capitalised; the wire sees tag 1. ParkourInfoResp carries the same
    /// DBParkour type at tag 2, so the two messages are not byte-compatible.
    /// </summary>
    [ProtoMember(1)]
    public DBParkour Info = default(DBParkour);

}

[Serializable, ProtoContract]
public class ParkourRevivalPlayerPush
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string uid = "";

    [ProtoMember(2)]
    public int hp = 0;

}

[Serializable, ProtoContract]
public class ParkourRaceOverPush
{
    [ProtoMember(1)]
    public int winside = 0;

    /// <summary>
    /// Tags jump from 2 to 4 here. A new field needs a tag not already taken in this class.
    /// </summary>
    [ProtoMember(2)]
    public DBRace race = default(DBRace);

    /// <summary>
    /// protobuf-net adds decoded items to the existing list. A freshly constructed message
    /// therefore starts empty and ends holding exactly the items on the wire, in wire order.
    /// </summary>
    [ProtoMember(4)]
    public List<UserAtno> award = new List<UserAtno>();

}

[Serializable, ProtoContract]
public class ParkourWeekRewardReq
{
    [ProtoMember(1)]
    public int id = 0;

}

[Serializable, ProtoContract]
public class ParkourWeekRewardResp
{
    [ProtoMember(1)]
    public int id = 0;

    [ProtoMember(2)]
    public List<UserAtno> award = new List<UserAtno>();

}

[Serializable, ProtoContract]
public class ParkourAllWeekRewardReq
{
}

[Serializable, ProtoContract]
public class ParkourAllWeekRewardResp
{
    /// <summary>
    /// Each map entry carries an int32 key and a bool value. An id missing from the map and an id
    /// mapped to false are distinct states, both on the wire and in the dictionary.
    /// </summary>
    [ProtoMember(1)]
    [ProtoMap]
    public Dictionary<int, bool> weekreward = new Dictionary<int, bool>();

    [ProtoMember(2)]
    public List<UserAtno> award = new List<UserAtno>();

}

[Serializable, ProtoContract]
public class ParkourReconnectRoomReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string battleid = "";

}

[Serializable, ProtoContract]
public class ParkourReconnectRoomResp
{
    [ProtoMember(1)]
    public DBRace race = default(DBRace);

}

[Serializable, ProtoContract]
public class ParkourSginOverReq
{
    [ProtoMember(1)]
    public int maxlcoins = 0;

    [ProtoMember(2)]
    public int scores = 0;

}

[Serializable, ProtoContract]
public class ParkourSginOverResp
{
    [ProtoMember(1)]
    public int maxlcoins = 0;

    [ProtoMember(2)]
    public int integral = 0;

    [ProtoMember(3)]
    public int weekintegral = 0;

    [ProtoMember(4)]
    public int rating = 0;

    [ProtoMember(5)]
    public List<UserAtno> award = new List<UserAtno>();

}

[Serializable, ProtoContract]
public class RPCParkourJoinMatchReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string captainid = "";

    /// <summary>
    /// member and ais are separate repeated fields of the same DBRaceMember type. Each list keeps
    /// its element order through a round trip.
    /// </summary>
    [ProtoMember(2)]
    public List<DBRaceMember> member = new List<DBRaceMember>();

    [ProtoMember(3)]
    public List<DBRaceMember> ais = new List<DBRaceMember>();

}

[Serializable, ProtoContract]
public class RPCParkourJoinMatchResp
{
}

[Serializable, ProtoContract]
public class RPCParkourCancelMatchReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string captainid = "";

}

[Serializable, ProtoContract]
public class RPCParkourCancelMatchResp
{
}

[Serializable, ProtoContract]
public class RPCParkourMatchSuccReq
{
    /// <summary>
    /// The two sides start at tag 2 and share the DBRaceMember element type. Only the tag number
    /// distinguishes a red entry from a bule entry on the wire.
    /// </summary>
    [ProtoMember(2)]
    public List<DBRaceMember> red = new List<DBRaceMember>();

    [ProtoMember(3)]
    public List<DBRaceMember> bule = new List<DBRaceMember>();

}

[Serializable, ProtoContract]
public class RPCParkourMatchSuccResp
{
}

[Serializable, ProtoContract]
public class RPC_ParkourTrusteeshipReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string battleid = "";

    [DefaultValue("")]
    [ProtoMember(2)]
    public string uid = "";

}

[Serializable, ProtoContract]
public class RPC_ParkourTrusteeshipResp
{
}



[Serializable, ProtoContract]
public class FutonItem
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string heroid = "";

    /// <summary>
    /// Held as a long, so it can exceed int range. protobuf-net writes it as a plain varint, which
    /// takes ten bytes if the value is ever negative.
    /// </summary>
    [ProtoMember(2)]
    public long cdtime = 0;

    [ProtoMember(3)]
    public int state = 0;

}

[Serializable, ProtoContract]
public class DBPasson
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string id = "";

    [DefaultValue("")]
    [ProtoMember(2)]
    public string uid = "";

    [ProtoMember(3)]
    public int passonlv = 0;

    [ProtoMember(4)]
    public List<string> teacher = new List<string>();

    /// <summary>
    /// student holds whole FutonItem records, each with its own heroid, cdtime and state, while
    /// teacher holds plain strings.
    /// </summary>
    [ProtoMember(5)]
    public List<FutonItem> student = new List<FutonItem>();

}

[Serializable, ProtoContract]
public class PassonInfoReq
{
}

[Serializable, ProtoContract]
public class PassonInfoResp
{
    [ProtoMember(1)]
    public DBPasson info = default(DBPasson);

}

[Serializable, ProtoContract]
public class PassonInRoomReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string heroid = "";

    [ProtoMember(2)]
    public int index = 0;

}

[Serializable, ProtoContract]
public class PassonInRoomResp
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string heroid = "";

    [ProtoMember(2)]
    public int index = 0;

}

[Serializable, ProtoContract]
public class PassonOutRoomReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string heroid = "";

    [ProtoMember(2)]
    public int index = 0;

}

[Serializable, ProtoContract]
public class PassonOutRoomResp
{
    /// <summary>
    /// The reply field is a full FutonItem, not the int that PassonOutRoomReq sends under the same
    /// name.
    /// </summary>
    [ProtoMember(1)]
    public FutonItem index = default(FutonItem);

}

[Serializable, ProtoContract]
public class PassonClearCDReq
{
    [ProtoMember(1)]
    public int index = 0;

}

[Serializable, ProtoContract]
public class PassonClearCDResp
{
    [ProtoMember(1)]
    public int index = 0;

}

[Serializable, ProtoContract]
public class PassonLvChangePush
{
    [ProtoMember(1)]
    public int lv = 0;

}



[Serializable, ProtoContract]
public class DBPayOrder
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string orderid = "";

    [DefaultValue("")]
    [ProtoMember(2)]
    public string uid = "";

    [DefaultValue("")]
    [ProtoMember(3)]
    public string bpoints = "";

    [ProtoMember(5)]
    public long ctime = 0;

    /// <summary>
    /// state and ptype are enums defaulting to their zero values. Like other zero-valued numerics,
    /// a zero here is left out of the payload and reads back as zero.
    /// </summary>
    [ProtoMember(6)]
    public DBPayOrderState state = (DBPayOrderState)0;

    [ProtoMember(7)]
    public DBPayType ptype = (DBPayType)0;

    [ProtoMember(8)]
    public int pid = 0;

    [ProtoMember(9)]
    public int price = 0;

    [ProtoMember(10)]
    public int amount = 0;

}

[Serializable, ProtoContract]
public class DBUserPay
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string uid = "";

    /// <summary>
    /// Stored as string-keyed map entries with int32 values. Each key maps to one count, and the
    /// key order in the dictionary carries no meaning.
    /// </summary>
    [ProtoMember(2)]
    [ProtoMap]
    public Dictionary<string, int> record = new Dictionary<string, int>();

}

[Serializable, ProtoContract]
public class DBPayDiamond
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string id = "";

    [DefaultValue("")]
    [ProtoMember(2)]
    public string uid = "";

    [ProtoMember(3)]
    [ProtoMap]
    public Dictionary<int, int> items = new Dictionary<int, int>();

}

[Serializable, ProtoContract]
public class PayDailyItem
{
    [ProtoMember(1)]
    public int id = 0;

    [ProtoMember(2)]
    public int buyunm = 0;

    [ProtoMember(3)]
    public long lastrefresh = 0;

}

[Serializable, ProtoContract]
public class DBPayDaily
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string id = "";

    [DefaultValue("")]
    [ProtoMember(2)]
    public string uid = "";

    /// <summary>
    /// The map key and PayDailyItem.id are written separately. Nothing in the contract forces them
    /// to be equal, so code reading one should not assume the other.
    /// </summary>
    [ProtoMember(3)]
    [ProtoMap]
    public Dictionary<int, PayDailyItem> items = new Dictionary<int, PayDailyItem>();

}

[Serializable, ProtoContract]
public class DBActivityGiftbag
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string id = "";

    [DefaultValue("")]
    [ProtoMember(2)]
    public string uid = "";

    /// <summary>
    /// The nesting runs three levels deep: DBActivityGiftbag maps ints to ActivityGiftbagItem,
    /// which maps ints to PayActivityGiftbagItem. Each level is an independent ProtoMap, with keys
    /// separate from any id field inside the value.
    /// </summary>
    [ProtoMember(3)]
    [ProtoMap]
    public Dictionary<int, ActivityGiftbagItem> activitys = new Dictionary<int, ActivityGiftbagItem>();

}

[Serializable, ProtoContract]
public class ActivityGiftbagItem
{
    [ProtoMember(1)]
    public long opentime = 0;

    [ProtoMember(2)]
    public int days = 0;

    [ProtoMember(3)]
    [ProtoMap]
    public Dictionary<int, PayActivityGiftbagItem> items = new Dictionary<int, PayActivityGiftbagItem>();

}

[Serializable, ProtoContract]
public class PayActivityGiftbagItem
{
    [ProtoMember(1)]
    public int id = 0;

    [ProtoMember(2)]
    public int buyunm = 0;

    /// <summary>
    /// totalbuynum sits beside buyunm and lastrefresh as its own field. Changes to one are not
    /// reflected in the others by the contract.
    /// </summary>
    [ProtoMember(3)]
    public int totalbuynum = 0;

    [ProtoMember(4)]
    public long lastrefresh = 0;

}

[Serializable, ProtoContract]
public class PayCreateOrderReq
{
    [ProtoMember(1)]
    public DBPayType ptype = (DBPayType)0;

    [ProtoMember(2)]
    public int pid = 0;

    /// <summary>
    /// The billing string is named BillingPoints here and bpoints in DBPayOrder. The names differ
    /// only in C#; each is tag 3 of its own message.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(3)]
    public string BillingPoints = "";

}

[Serializable, ProtoContract]
public class PayCreateOrderResp
{
    [ProtoMember(1)]
    public DBPayOrder order = default(DBPayOrder);

}

[Serializable, ProtoContract]
public class PayResponseOrderReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string oid = "";

    /// <summary>
    /// Capitalised State has the same wire identity as any other name would, namely tag 2.
    /// </summary>
    [ProtoMember(2)]
    public DBPayOrderState State = (DBPayOrderState)0;

}

[Serializable, ProtoContract]
public class PayResponseOrderResp
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string oid = "";

}

[Serializable, ProtoContract]
public class PayRecordReq
{
}

[Serializable, ProtoContract]
public class PayRecordResp
{
    [ProtoMember(1)]
    public DBUserPay info = default(DBUserPay);

}

[Serializable, ProtoContract]
public class PayDiamondInfoReq
{
}

[Serializable, ProtoContract]
public class PayDiamondInfoResp
{
    [ProtoMember(1)]
    public DBPayDiamond info = default(DBPayDiamond);

}

[Serializable, ProtoContract]
public class PayInfoReq
{
}

[Serializable, ProtoContract]
public class PayInfoResp
{
    [ProtoMember(1)]
    public DBPayDaily info = default(DBPayDaily);

}

[Serializable, ProtoContract]
public class PayDailyBuyReq
{
    [ProtoMember(1)]
    public int id = 0;

}

[Serializable, ProtoContract]
public class PayDailyBuyResp
{
    [ProtoMember(1)]
    public bool isucc = false;

    [ProtoMember(2)]
    public List<UserAtno> items = new List<UserAtno>();

}

[Serializable, ProtoContract]
public class PayShippedPush
{
    /// <summary>
    /// Tags are declared as 1, 4, 2. protobuf-net writes fields in ascending tag order regardless,
    /// and protobuf readers accept any field order, so the declaration order has no effect on
    /// compatibility.
    /// </summary>
    [ProtoMember(1)]
    public DBPayOrder order = default(DBPayOrder);

    [ProtoMember(4)]
    public DBUserPay info = default(DBUserPay);

    [ProtoMember(2)]
    public List<UserAtno> items = new List<UserAtno>();

}

[Serializable, ProtoContract]
public class PayDeliveryReq
{
    [ProtoMember(1)]
    public DBPayType ptype = (DBPayType)0;

    [ProtoMember(2)]
    public int pid = 0;

    [DefaultValue("")]
    [ProtoMember(3)]
    public string BillingPoints = "";

}

[Serializable, ProtoContract]
public class PayDeliveryResp
{
    [ProtoMember(1)]
    public DBPayOrder order = default(DBPayOrder);

}

[Serializable, ProtoContract]
public class PayGetActivityReq
{
    [ProtoMember(1)]
    public int atype = 0;

}

[Serializable, ProtoContract]
public class PayGetActivityResp
{
    [ProtoMember(1)]
    public ActivityGiftbagItem info = default(ActivityGiftbagItem);

}

[Serializable, ProtoContract]
public class PayActivityBuyReq
{
    [ProtoMember(1)]
    public int id = 0;

}

[Serializable, ProtoContract]
public class PayActivityResp
{
    [ProtoMember(1)]
    public bool isucc = false;

    /// <summary>
    /// The items list holds UserAssets, while PayDailyBuyResp and PayShippedPush hold UserAtno.
    /// Code that consumes both responses cannot treat their item lists as one type.
    /// </summary>
    [ProtoMember(2)]
    public List<UserAssets> items = new List<UserAssets>();

}

[Serializable, ProtoContract]
public class HttpPayDeliveryReq
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string uid = "";

    [DefaultValue("")]
    [ProtoMember(2)]
    public string orderid = "";

    [DefaultValue("")]
    [ProtoMember(3)]
    public string productid = "";

    [ProtoMember(4)]
    public int price = 0;

    [ProtoMember(5)]
    public int amount = 0;

}

[Serializable, ProtoContract]
public class HttpPayDeliveryResp
{
    /// <summary>
    /// (ErrorCode)0 is the enum's zero value. Because zero is left out of the payload, a response
    /// that never set code reads back as that zero value.
    /// </summary>
    [ProtoMember(1)]
    public ErrorCode code = (ErrorCode)0;

    [DefaultValue("")]
    [ProtoMember(2)]
    public string msg = "";

    /// <summary>
    /// The attribute order on a field has no effect. This field encodes the same as msg, as a tag-3
    /// string omitted when empty.
    /// </summary>
    [ProtoMember(3)]
    [DefaultValue("")]
    public string data = "";

}



[Serializable, ProtoContract]
public class DBPlunder
{
    [DefaultValue("")]
    [ProtoMember(1)]
    public string id = "";

    [DefaultValue("")]
    [ProtoMember(2)]
    public string uid = "";

    /// <summary>
    /// line is declared before uinfo and landid but carries tag 5. The wire order follows the tags:
    /// 3, 4, 5.
    /// </summary>
    [ProtoMember(5)]
    public List<TransportLine> line = new List<TransportLine>();

    [ProtoMember(3)]
    public BaseUserInfo uinfo = default(BaseUserInfo);

    [DefaultValue("")]
    [ProtoMember(4)]
    public string landid = "";

    [ProtoMember(6)]
    public int count = 0;

    /// <summary>
    /// IsPacked writes every element as one length-delimited block of varints instead of one tagged
    /// entry per element. Unlike the lists, source and setout have no initializer, so a newly
    /// constructed DBPlunder holds null in both.
    /// </summary>
    [ProtoMember(7, IsPacked = true)]
    public int[] source;

    [ProtoMember(8, IsPacked = true)]
    public int[] setout;

    [ProtoMember(9)]
    public int refresh = 0;

    [ProtoMember(10)]
    public long ctime = 0;

    [ProtoMember(11)]
    public int score = 0;

    [ProtoMember(12)]
    public long etime = 0;

    [ProtoMember(13)]
    public int plunderexp = 0;

    /// <summary>
    /// develop is an int-to-int map encoded as map entries. A key is either present with its value
    /// or absent; the dictionary cannot hold a duplicate key.
    /// </summary>
    [ProtoMember(14)]
    [ProtoMap]
    public Dictionary<int, int> develop = new Dictionary<int, int>();

    [ProtoMember(15)]
    public int pvpcount = 0;

    /// <summary>
    /// pvpcount and freecount are independent int counters at tags 15 and 16. Both default to zero
    /// and are left out of the payload while zero.
    /// </summary>
    [ProtoMember(16)]
    public int freecount = 0;

}
