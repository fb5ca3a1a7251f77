/// <summary>
/// Plain protobuf-net contracts with no behaviour: each public field carries a ProtoMember tag, and
/// that number, not the field's position, identifies the value on the wire. The small classes form
/// request, response and push groups for several features. Requests carry few or no fields.
/// Responses and pushes return a record such as DBTurntable, DBPuzzleData, DBLatticeData,
/// DBMinerData or DBUser, or a list, and many also return a UserAtno list. The DB* records nest
/// inside those messages, so changing a record's tags changes every message that embeds it. Strings
/// start as "" and lists and maps start empty, while nested messages and arrays have no initializer
/// and stay null when a message omits them.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class TrollNpcRewardReq
{

    /// <summary>
    /// This is the only field. protobuf-net leaves zero-valued numeric fields off the wire by
    /// default, so a rewardId of 0 is not sent and the reader keeps 0 as well.
    /// </summary>
    [ProtoBuf.ProtoMember(1)]
    public int rewardId;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class TrollNpcRewardResp
{

    /// <summary>
    /// The field has no initializer, so a reader that gets no tag 1 ends up with null here, not an
    /// empty DBTrollTrain.
    /// </summary>
    [ProtoBuf.ProtoMember(1)]
    public DBTrollTrain data;

}

/// <summary>
/// With no members this message encodes to zero bytes, as do the other empty contracts here, so the
/// payload cannot tell them apart; only the class type carries the meaning.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class TrollRankListReq
{
}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class RankData
{

    [global::ProtoBuf.ProtoMember(1)]
    public int rankId;

    /// <summary>
    /// The DefaultValue attribute equals the initializer, so an empty uid is left off the wire and
    /// a reader that sees no tag 2 keeps the same empty string. The same pairing is used on every
    /// string field in the file.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name = "";

    /// <summary>
    /// gold is a long, so values above int's 2,147,483,647 travel without truncation. rankId,
    /// figure and title are int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    public long gold;

    [global::ProtoBuf.ProtoMember(5)]
    public int figure;

    [global::ProtoBuf.ProtoMember(6)]
    public int title;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class TrollRankListResp
{

    /// <summary>
    /// The list starts empty, so an absent tag yields an empty list, never null. protobuf-net adds
    /// decoded entries to this existing instance in the order they were sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<RankData> data = new global::System.Collections.Generic.List<RankData>();

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class TrollRecordListReq
{
}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class TrollRecordListResp
{

    /// <summary>
    /// This list follows the same rules as the rank list: it is empty rather than null when nothing
    /// is sent, and entries keep their wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<DBTrollRecord> data = new global::System.Collections.Generic.List<DBTrollRecord>();

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class TrollSurpriseIdReq
{
}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class TrollSurpriseIdResp
{

    /// <summary>
    /// ProtoMap writes the dictionary in protobuf's map layout as repeated key/value entries. An
    /// empty dictionary writes nothing, and the reader keeps its own empty instance.
    /// </summary>
    [ProtoBuf.ProtoMember(1)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> surpriseID = new global::System.Collections.Generic.Dictionary<int, int>();

}

/// <summary>
/// This record is returned whole by both the list and the draw response, so a tag change here
/// alters both messages.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBTurntable
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// Another int-to-int map. Reading a key that is absent through the Dictionary indexer throws
    /// KeyNotFoundException, so lookups on any map in this file need TryGetValue or ContainsKey
    /// when the key may be missing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> data = new global::System.Collections.Generic.Dictionary<int, int>();

    /// <summary>
    /// A bool field; false is treated like zero and omitted on the wire, so a reader that gets
    /// nothing sees false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    public bool reward;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class TurntableGetListReq
{
}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class TurntableGetListResp
{

    [ProtoBuf.ProtoMember(1)]
    public DBTurntable data;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class TurntableDrawReq
{
}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class TurntableDrawResp
{

    /// <summary>
    /// The updated record sits at tag 1, the same tag the list response uses for it, and is null
    /// when not sent.
    /// </summary>
    [ProtoBuf.ProtoMember(1)]
    public DBTurntable data;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> atno = new global::System.Collections.Generic.List<UserAtno>();

    /// <summary>
    /// drawkey is a plain int beside the record and the UserAtno list; 0 is not written, so the
    /// reader sees 0 as well.
    /// </summary>
    [ProtoBuf.ProtoMember(3)]
    public int drawkey;

}

/// <summary>
/// Puzzle record with two int-to-int maps, gotarr and puzzle, plus lasttime and val. It is carried
/// by the get, grid and reward responses and by UiGamePuzzleChangePush, so any tag change here
/// changes all four messages.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBPuzzleData
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdoid = "";

    [global::ProtoBuf.ProtoMember(4)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> gotarr = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(5)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> puzzle = new global::System.Collections.Generic.Dictionary<int, int>();

    /// <summary>
    /// lasttime is a long like the other time-like fields in this file. val is an int, so it tops
    /// out at 2,147,483,647.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6)]
    public long lasttime;

    [global::ProtoBuf.ProtoMember(7)]
    public int val;

}

/// <summary>
/// A protobuf map value cannot itself be a map. This wrapper holds one int-to-int map so that
/// DBLatticeData.lattice can hold a two-level table, one LatticeData per outer key.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class LatticeData
{

    [ProtoBuf.ProtoMember(1)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> data = new global::System.Collections.Generic.Dictionary<int, int>();

}

/// <summary>
/// Tags 1 to 7 follow DBPuzzleData's numbers, but tag 5 maps to LatticeData messages instead of
/// ints, so the two records are not interchangeable on that tag. Tags 8 to 11 add total, bReward,
/// floor and curpos.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBLatticeData
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdoid = "";

    [global::ProtoBuf.ProtoMember(4)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> gotarr = new global::System.Collections.Generic.Dictionary<int, int>();

    /// <summary>
    /// Each outer key leads to a LatticeData whose inner map holds the int-to-int pairs, for
    /// example lattice[2].data[5] reads inner key 5 under outer key 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, LatticeData> lattice = new global::System.Collections.Generic.Dictionary<int, LatticeData>();

    [global::ProtoBuf.ProtoMember(6)]
    public long lasttime;

    [global::ProtoBuf.ProtoMember(7)]
    public int val;

    [global::ProtoBuf.ProtoMember(8)]
    public int total;

    [global::ProtoBuf.ProtoMember(9)]
    public bool bReward;

    [global::ProtoBuf.ProtoMember(10)]
    public int floor;

    [global::ProtoBuf.ProtoMember(11)]
    public int curpos;

}

/// <summary>
/// Miner record with no tag 5. Because protobuf-net matches fields by number, lasttime keeps tag 6
/// and val keeps tag 7, the same as in the puzzle and lattice records.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBMinerData
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdoid = "";

    [global::ProtoBuf.ProtoMember(4)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> gotarr = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(6)]
    public long lasttime;

    [global::ProtoBuf.ProtoMember(7)]
    public int val;

    /// <summary>
    /// bReward is at tag 8 here, but at tag 9 in DBLatticeData, so the same name does not mean the
    /// same tag across records.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8)]
    public bool bReward;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameGetPuzzleReq
{

    /// <summary>
    /// Every puzzle, lattice and miner request starts with hdid at tag 1. The grid, reward and key
    /// requests add a single int at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdid = "";

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameGetPuzzleResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBPuzzleData data;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGamePuzzleGridReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdid = "";

    /// <summary>
    /// grid is an int at tag 2, and a value of 0 is not written. The lattice grid request uses the
    /// same layout.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public int grid;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGamePuzzleGridResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBPuzzleData data;

    /// <summary>
    /// The grid and reward responses share one shape: the updated record at tag 1 and a UserAtno
    /// list at tag 2 that is empty, not null, when nothing is sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> atno = new global::System.Collections.Generic.List<UserAtno>();

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGamePuzzleRewardReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdid = "";

    [global::ProtoBuf.ProtoMember(2)]
    public int puzzleId;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGamePuzzleRewardResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBPuzzleData data;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> atno = new global::System.Collections.Generic.List<UserAtno>();

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGamePuzzleChangePush
{

    /// <summary>
    /// The push carries only the record, at tag 1, the same tag the get response uses for it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public DBPuzzleData data;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameGetLatticeReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdid = "";

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameGetLatticeResp
{

    /// <summary>
    /// Returns only the lattice record, with no UserAtno list; the field is null when tag 1 is
    /// absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public DBLatticeData data;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameLatticeGridReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdid = "";

    [global::ProtoBuf.ProtoMember(2)]
    public int grid;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameLatticeGridResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBLatticeData data;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> atno = new global::System.Collections.Generic.List<UserAtno>();

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameLatticeRewardReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdid = "";

    /// <summary>
    /// The lattice reward request names its int field id, where the puzzle reward request uses
    /// puzzleId; both sit at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public int id;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameLatticeRewardResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBLatticeData data;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> atno = new global::System.Collections.Generic.List<UserAtno>();

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameLatticeFinishReq
{

    /// <summary>
    /// The finish request carries only hdid. Its response returns the record together with a
    /// UserAtno list, like the grid and reward responses.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdid = "";

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameLatticeFinishResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBLatticeData data;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> atno = new global::System.Collections.Generic.List<UserAtno>();

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameLatticeChangePush
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBLatticeData data;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameGetMinerReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdid = "";

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameGetMinerResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBMinerData data;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameMinerKeyReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdid = "";

    /// <summary>
    /// The key request's int at tag 2 is cid. It follows the same hdid-then-int layout as the other
    /// game requests.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public int cid;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameMinerKeyResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBMinerData data;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> atno = new global::System.Collections.Generic.List<UserAtno>();

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameMinerChangePush
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBMinerData data;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameMinerFinishReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hdid = "";

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UiGameMinerFinishResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBMinerData data;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> atno = new global::System.Collections.Generic.List<UserAtno>();

}

/// <summary>
/// Per-user extra record sent beside DBUser in the login and info responses. Tags 9, 10, 17, 18 and
/// 34 are not used, and each field keeps its own number regardless of gaps.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBUserExpand
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    public long lastreadnotiftime;

    [global::ProtoBuf.ProtoMember(4)]
    public long lastInitdataTime;

    /// <summary>
    /// Declared uint, so it is encoded as an unsigned varint and cannot hold negative values.
    /// Incrementing past 4,294,967,295 in unchecked C# arithmetic wraps to 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5)]
    public uint initdataCount;

    [global::ProtoBuf.ProtoMember(6)]
    public int chatchannel;

    [global::ProtoBuf.ProtoMember(7)]
    public int modifynameCount;

    /// <summary>
    /// This map has string keys, unlike most maps here, which use int keys. herofrag at tag 38 uses
    /// the same string-to-int shape.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<string, int> expitem = new global::System.Collections.Generic.Dictionary<string, int>();

    [global::ProtoBuf.ProtoMember(11)]
    public int activeday;

    [global::ProtoBuf.ProtoMember(12)]
    public int activeweek;

    [global::ProtoBuf.ProtoMember(13)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sign = "";

    [global::ProtoBuf.ProtoMember(14)]
    public int friendPoint;

    [global::ProtoBuf.ProtoMember(15)]
    public int friendPointID;

    [global::ProtoBuf.ProtoMember(16)]
    public int friendPointOD;

    [global::ProtoBuf.ProtoMember(19)]
    public int loginAddCount;

    [global::ProtoBuf.ProtoMember(20)]
    public int loginContinueCount;

    [global::ProtoBuf.ProtoMember(21)]
    public int rtaskId;

    /// <summary>
    /// A list of strings that starts empty. Decoded entries are appended to it in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22)]
    public global::System.Collections.Generic.List<string> teamHeroIds = new global::System.Collections.Generic.List<string>();

    [global::ProtoBuf.ProtoMember(23)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sociatyId = "";

    [global::ProtoBuf.ProtoMember(24)]
    public long sociatyCd;

    [global::ProtoBuf.ProtoMember(25)]
    public int guildcoin;

    [global::ProtoBuf.ProtoMember(26)]
    public int arenacoin;

    [global::ProtoBuf.ProtoMember(27)]
    public int physicalbuynum;

    [global::ProtoBuf.ProtoMember(28)]
    public long physicalbuyLasttime;

    [global::ProtoBuf.ProtoMember(29)]
    public int buyunifiedticket;

    [global::ProtoBuf.ProtoMember(30)]
    public long lasttimeunifiedticket;

    [global::ProtoBuf.ProtoMember(31)]
    public long recovertimeunifiedticket;

    [global::ProtoBuf.ProtoMember(32)]
    public int sociatyTicketBuyNum;

    [global::ProtoBuf.ProtoMember(33)]
    public int sociatyTicket;

    /// <summary>
    /// IsPacked writes all elements as one length-delimited block instead of one tag per element.
    /// With no initializer the array stays null when the message carries no values, so readers must
    /// check for null before using its Length or indexing it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsPacked = true)]
    public int[] suiteId;

    [global::ProtoBuf.ProtoMember(36)]
    public int globalbuff;

    /// <summary>
    /// An int-to-int map like those in the game records, sitting between the scalar fields at tags
    /// 36 and 39.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> race = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(38)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<string, int> herofrag = new global::System.Collections.Generic.Dictionary<string, int>();

    [global::ProtoBuf.ProtoMember(39)]
    public int passonlv;

    [global::ProtoBuf.ProtoMember(40)]
    public int consumPs;

}

/// <summary>
/// Log entry in which the logtype, tag, data and req fields are all strings, with ctime as a long.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBUserLog
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string logtype = "";

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tag = "";

    [global::ProtoBuf.ProtoMember(5)]
    [global::System.ComponentModel.DefaultValue("")]
    public string data = "";

    [global::ProtoBuf.ProtoMember(6)]
    public long ctime;

    [global::ProtoBuf.ProtoMember(7)]
    [global::System.ComponentModel.DefaultValue("")]
    public string req = "";

}

/// <summary>
/// A user entry with uid, SessionId, ServiceTag, GatewayServiceId and ip strings, a group int and a
/// long timestamp. Unlike the DB* records it has no id field.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class CacheUser
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SessionId = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ServiceTag = "";

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GatewayServiceId = "";

    [global::ProtoBuf.ProtoMember(5)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ip = "";

    [global::ProtoBuf.ProtoMember(6)]
    public int group;

    [global::ProtoBuf.ProtoMember(7)]
    public long timestamp;

}

/// <summary>
/// Main user record, returned in UserLoginResp and UserInfoResp. Tags 21, 41 and 50 are not used.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBUser
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uuid = "";

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string binduid = "";

    [global::ProtoBuf.ProtoMember(5)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name = "";

    [global::ProtoBuf.ProtoMember(6)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sid = "";

    [global::ProtoBuf.ProtoMember(7)]
    [global::System.ComponentModel.DefaultValue("")]
    public string createip = "";

    [global::ProtoBuf.ProtoMember(8)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lastloginip = "";

    [global::ProtoBuf.ProtoMember(9)]
    public long ctime;

    [global::ProtoBuf.ProtoMember(10)]
    public long logintime;

    [global::ProtoBuf.ProtoMember(11)]
    public int gender;

    [global::ProtoBuf.ProtoMember(12)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar = "";

    /// <summary>
    /// gold, exp, vipexp, starcoin and diamond are long. Other amounts such as moongold,
    /// merchantmoney and consumemoney are int and so top out at 2,147,483,647.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13)]
    public long gold;

    [global::ProtoBuf.ProtoMember(14)]
    public long exp;

    [global::ProtoBuf.ProtoMember(15)]
    public long vipexp;

    [global::ProtoBuf.ProtoMember(16)]
    public long starcoin;

    [global::ProtoBuf.ProtoMember(17)]
    public bool created;

    [global::ProtoBuf.ProtoMember(18)]
    public int lv;

    [global::ProtoBuf.ProtoMember(19)]
    public int vip;

    [global::ProtoBuf.ProtoMember(20)]
    public long diamond;

    [global::ProtoBuf.ProtoMember(22)]
    public long offlinetime;

    [global::ProtoBuf.ProtoMember(23)]
    public int figure;

    [global::ProtoBuf.ProtoMember(24)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bgp = "";

    [global::ProtoBuf.ProtoMember(25)]
    public int ps;

    [global::ProtoBuf.ProtoMember(26)]
    public long lastRecoverPsSec;

    [global::ProtoBuf.ProtoMember(27)]
    public int moongold;

    [global::ProtoBuf.ProtoMember(28)]
    public int talent1;

    [global::ProtoBuf.ProtoMember(29)]
    public int talent2;

    [global::ProtoBuf.ProtoMember(30)]
    public int talent3;

    [global::ProtoBuf.ProtoMember(31)]
    public int talent4;

    [global::ProtoBuf.ProtoMember(32)]
    public int merchantmoney;

    /// <summary>
    /// skins and titles are string lists that start empty. curSkin and curtitle are separate string
    /// fields, so nothing in this class ties them to list entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33)]
    public global::System.Collections.Generic.List<string> skins = new global::System.Collections.Generic.List<string>();

    [global::ProtoBuf.ProtoMember(34)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curSkin = "";

    [global::ProtoBuf.ProtoMember(35)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curAction = "";

    [global::ProtoBuf.ProtoMember(36)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curBg = "";

    [global::ProtoBuf.ProtoMember(37)]
    [global::System.ComponentModel.DefaultValue("")]
    public string area = "";

    [global::ProtoBuf.ProtoMember(38)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel = "";

    [global::ProtoBuf.ProtoMember(39)]
    public int vcode;

    [global::ProtoBuf.ProtoMember(40)]
    [global::System.ComponentModel.DefaultValue("")]
    public string vname = "";

    [global::ProtoBuf.ProtoMember(42)]
    public long deposit;

    [global::ProtoBuf.ProtoMember(43)]
    public long profit;

    [global::ProtoBuf.ProtoMember(44)]
    public long integral;

    [global::ProtoBuf.ProtoMember(45)]
    public int nologindays;

    [global::ProtoBuf.ProtoMember(46)]
    public int caravanlv;

    [global::ProtoBuf.ProtoMember(47)]
    public global::System.Collections.Generic.List<string> titles = new global::System.Collections.Generic.List<string>();

    [global::ProtoBuf.ProtoMember(48)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curtitle = "";

    [global::ProtoBuf.ProtoMember(49)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curaframe = "";

    [global::ProtoBuf.ProtoMember(51)]
    public int consumemoney;

    [global::ProtoBuf.ProtoMember(52)]
    public bool ban;

    [global::ProtoBuf.ProtoMember(53)]
    public int prohibition;

    [global::ProtoBuf.ProtoMember(54)]
    public int moonlv;

    /// <summary>
    /// The only map in DBUser; it maps int keys to long values, so each value can exceed the int
    /// range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(55)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, long> resreplies = new global::System.Collections.Generic.Dictionary<int, long>();

    /// <summary>
    /// group appears as an int both here and in CacheUser, at tag 56 here and tag 6 there.
    /// </summary>
    [global::ProtoBuf.ProtoMember(56)]
    public int group;

    [global::ProtoBuf.ProtoMember(57)]
    public int plunder;

}

/// <summary>
/// Settings record with no id field, so its tags start at 2. The unsigned huazhi and kangjuchi and
/// the run of bool flags are all left off the wire when 0 or false.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBUserSetting
{

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    public uint huazhi;

    [global::ProtoBuf.ProtoMember(4)]
    public uint kangjuchi;

    [global::ProtoBuf.ProtoMember(5)]
    public bool gaoguang;

    [global::ProtoBuf.ProtoMember(6)]
    public bool wuli;

    [global::ProtoBuf.ProtoMember(7)]
    public bool music;

    [global::ProtoBuf.ProtoMember(8)]
    public bool effect;

    [global::ProtoBuf.ProtoMember(9)]
    public bool guaji;

    [global::ProtoBuf.ProtoMember(10)]
    public bool fuben;

    [global::ProtoBuf.ProtoMember(11)]
    public bool tansuo;

    [global::ProtoBuf.ProtoMember(12)]
    public bool huodong;

    [global::ProtoBuf.ProtoMember(13)]
    public bool xuanshang;

    [global::ProtoBuf.ProtoMember(14)]
    public bool saiji;

    /// <summary>
    /// battleFormats maps int keys to strings. clientSaveDatas below maps strings to strings, so
    /// both keys and values there are free text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, string> battleFormats = new global::System.Collections.Generic.Dictionary<int, string>();

    [global::ProtoBuf.ProtoMember(16)]
    [ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<string, string> clientSaveDatas = new global::System.Collections.Generic.Dictionary<string, string>();

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBSign
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// signTime is a long. signCount, group, day and tips are int, and 0 is not written for any of
    /// them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3)]
    public long signTime;

    [global::ProtoBuf.ProtoMember(4)]
    public int signCount;

    [global::ProtoBuf.ProtoMember(5)]
    public int group;

    [global::ProtoBuf.ProtoMember(6)]
    public int day;

    /// <summary>
    /// Same packed-array rules as suiteId: one block on the wire, and null, not empty, when nothing
    /// was sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsPacked = true)]
    public int[] puzzle;

    [global::ProtoBuf.ProtoMember(8)]
    public int tips;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBRandomName
{

    /// <summary>
    /// name_cn is stored beside gender and status ints, so a reader can filter on those two
    /// numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name_cn = "";

    [global::ProtoBuf.ProtoMember(2)]
    public int gender;

    [global::ProtoBuf.ProtoMember(3)]
    public int status;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class ClientData
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string dataType = "";

    /// <summary>
    /// value holds raw bytes written as a single length-delimited field. It has no initializer and
    /// is null when no bytes were sent, so its content is only meaningful together with dataType.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public byte[] value;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UserLoginReq
{

    /// <summary>
    /// sid, area, channel, vcode and vname match DBUser's names and types but sit at tags 2 to 6,
    /// where DBUser uses 6 and 37 to 40, so shared names do not mean shared tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string account = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sid = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string area = "";

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel = "";

    [global::ProtoBuf.ProtoMember(5)]
    public int vcode;

    [global::ProtoBuf.ProtoMember(6)]
    [global::System.ComponentModel.DefaultValue("")]
    public string vname = "";

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UserLoginQueueChangePush
{

    /// <summary>
    /// index is the only field. When it is 0 nothing is written, so a reader sees 0 either way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public int index;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UserLoginResp
{

    /// <summary>
    /// Bundles DBUser at tag 1 and DBUserExpand at tag 2, both null when absent, with timeNow at
    /// tag 3 as a long.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public DBUser data;

    [global::ProtoBuf.ProtoMember(2)]
    public DBUserExpand ex;

    [global::ProtoBuf.ProtoMember(3)]
    public long timeNow;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UserLoginOutReq
{
}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UserLoginOutResp
{
}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UserInfoReq
{
}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UserInfoResp
{

    /// <summary>
    /// Uses the same first two tags as UserLoginResp but has no timeNow, so the same data and ex
    /// fields can be read from either response.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public DBUser data;

    [global::ProtoBuf.ProtoMember(2)]
    public DBUserExpand ex;

}

[System.Serializable]
[ProtoBuf.ProtoContract]
public class UserLogoutReq
{
}
