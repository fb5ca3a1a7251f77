/*
 * Declares the protobuf-net message contracts for plunder: stored records for transport and
 * plunder lines, ships, a land's shared state and battle records, plus the request, response and
 * push messages built from them. The classes hold no logic. Each property is bound to a wire tag
 * by ProtoMember, so compatibility with the other end rests on tag numbers and field types, not on
 * property names or declaration order. Several messages embed the same shapes, such as
 * string-keyed ShipData maps and TransportLine lists, so changing one of those classes changes
 * every message that carries it.
 */
using System;
using System.Collections.Generic;
namespace GameProto
{
    /// <summary>
    /// 单条线路数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TransportLine")]
    public partial class TransportLine
    {
        /// <summary>
        /// DefaultValue("") matches the initializer, so protobuf-net leaves an empty string off the
        /// wire and a missing field reads back as an empty string rather than null; the same
        /// pairing holds for every string member in this file.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string oid { get; set; } = "";

        /// <summary>
        /// Value types with no initializer, like this long, read back as 0 when the field is
        /// absent, so a zero cannot be told apart from a value that was never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2)]
        public long closetime { get; set; }
    }

    /// <summary>
    /// 抢掠队列数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderLine")]
    public partial class PlunderLine
    {
        [global::ProtoBuf.ProtoMember(1)]
        public int itype { get; set; }

        /// <summary>
        /// Tag 4 is declared ahead of tags 2 and 3. Only the tag identifies the field, so
        /// properties can be reordered freely, but renumbering one breaks every peer that still
        /// uses the old number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4), global::System.ComponentModel.DefaultValue("")]
        public string oid { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2)]
        public long etime { get; set; }

        [global::ProtoBuf.ProtoMember(3)]
        public int cid { get; set; }
    }

    /// <summary>
    /// 运输队列数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShipData")]
    public partial class ShipData
    {
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string uid { get; set; } = "";

        /// <summary>
        /// Nested message with no initializer: it is null whenever the sender omits it, so readers
        /// must check before reading line.etime or the other PlunderLine members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2)]
        public PlunderLine line { get; set; }

        /// <summary>
        /// Tags jump from 2 to 4 here; they need only be unique within the class, not contiguous.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4)]
        public int index { get; set; }

        [global::ProtoBuf.ProtoMember(5)]
        public int status { get; set; }

        [global::ProtoBuf.ProtoMember(6)]
        public long cd { get; set; }

        [global::ProtoBuf.ProtoMember(7)]
        public bool client { get; set; }

        /// <summary>
        /// Like line, defend stays null unless the sender includes it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8)]
        public DBPlayerBattleFormt defend { get; set; }
    }

    /// <summary>
    /// 抢掠下的信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBPlunderLand")]
    public partial class DBPlunderLand
    {
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string id { get; set; } = "";

        /// <summary>
        /// ProtoMap writes the dictionary as protobuf map entries, with one key field and one value
        /// field per entry, so peers see a standard map rather than a list of objects.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2), global::ProtoBuf.ProtoMap]
        public Dictionary<int, BaseUserInfo> uinfo { get; set; } = new Dictionary<int, BaseUserInfo>();

        /// <summary>
        /// Same key and value types as the ship maps in PlunderChallengeOverResp,
        /// PlunderClientTagResp and PlunderChangePush, so entries from those messages line up with
        /// this map by key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3), global::ProtoBuf.ProtoMap]
        public Dictionary<string, ShipData> ship { get; set; } = new Dictionary<string, ShipData>();

        /// <summary>
        /// Same shape as PlunderRankSocreResp.score: a string key to an int value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4), global::ProtoBuf.ProtoMap]
        public Dictionary<string, int> score { get; set; } = new Dictionary<string, int>();

        [global::ProtoBuf.ProtoMember(5)]
        public long etime { get; set; }
    }

    //抢掠战报数据
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderRecordData")]
    public partial class PlunderRecordData
    {
        [global::ProtoBuf.ProtoMember(1)]
        public int itype { get; set; }

        [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
        public string p1 { get; set; } = "";

        [global::ProtoBuf.ProtoMember(3), global::System.ComponentModel.DefaultValue("")]
        public string p2 { get; set; } = "";

        [global::ProtoBuf.ProtoMember(4)]
        public int cid { get; set; }

        [global::ProtoBuf.ProtoMember(5)]
        public long ctime { get; set; }

        [global::ProtoBuf.ProtoMember(6), global::System.ComponentModel.DefaultValue("")]
        public string bid { get; set; } = "";

        /// <summary>
        /// An absent iswin reads as false, so a false result and a missing field look the same to
        /// the reader.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7)]
        public bool iswin { get; set; }
    }

    //我的抢掠战报数据
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBPlunderRecord")]
    public partial class DBPlunderRecord
    {
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string id { get; set; } = "";

        /// <summary>
        /// A repeated field: entries are written and read back in list order, and the list is empty
        /// rather than null when none arrive.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2)]
        public List<PlunderRecordData> data { get; set; } = new List<PlunderRecordData>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderGetListReq")]
    public partial class PlunderGetListReq
    {

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderGetListResp")]
    public partial class PlunderGetListResp
    {
        /// <summary>
        /// Neither member has an initializer, so a response can arrive with either one null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public DBPlunder list { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public DBPlunderLand land { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderRefreshReq")]
    public partial class PlunderRefreshReq { }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderRefreshResp")]
    public partial class PlunderRefreshResp
    {
        /// <summary>
        /// IsPacked writes all the ints inside one length-delimited field instead of one tag per
        /// value; protobuf readers accept both layouts for repeated scalars. The array has no
        /// initializer, so it stays null when no values arrive.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsPacked = true)]
        public int[] source { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderChallengeReq")]
    public partial class PlunderChallengeReq
    {
        /// <summary>
        /// The same index and pos pair appears in PlunderChallengeResp and PlunderChallengeOverReq,
        /// so those three messages can be matched to one another through it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public int index { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public int pos { get; set; }

        /// <summary>
        /// Null when omitted; nothing here checks that a formation is present before the request is
        /// sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3)]
        public BattleFormation battle { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderChallengeResp")]
    public partial class PlunderChallengeResp
    {
        [global::ProtoBuf.ProtoMember(1)]
        public int index { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public int pos { get; set; }

        /// <summary>
        /// BattleInfo comes back with the echoed index and pos, and is null if the sender leaves it
        /// out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3)]
        public BattleInfo info { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderChallengeOverReq")]
    public partial class PlunderChallengeOverReq
    {
        [global::ProtoBuf.ProtoMember(1)]
        public int index { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public int pos { get; set; }

        [global::ProtoBuf.ProtoMember(3)]
        public int itype { get; set; }

        /// <summary>
        /// report is the only non-scalar member; a request sent without it deserializes with report
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4)]
        public BattleReport report { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderChallengeOverResp")]
    public partial class PlunderChallengeOverResp
    {
        /// <summary>
        /// A single response can carry updated transport lines, a string-keyed ShipData map, a
        /// UserAtno list and an int per string key; any of the four may be empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public List<TransportLine> line { get; set; } = new List<TransportLine>();

        [global::ProtoBuf.ProtoMember(2), global::ProtoBuf.ProtoMap]
        public Dictionary<string, ShipData> ship { get; set; } = new Dictionary<string, ShipData>();

        [global::ProtoBuf.ProtoMember(3)]
        public List<UserAtno> atno { get; set; } = new List<UserAtno>();

        [global::ProtoBuf.ProtoMember(4), global::ProtoBuf.ProtoMap]
        public Dictionary<string, int> heroexp { get; set; } = new Dictionary<string, int>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderPvpChallengeReq")]
    public partial class PlunderPvpChallengeReq
    {
        /// <summary>
        /// The PvP messages address their target by this one string, where PlunderChallengeReq uses
        /// index and pos.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string oid { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2)]
        public BattleFormation battle { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderPvpChallengeResp")]
    public partial class PlunderPvpChallengeResp
    {
        /// <summary>
        /// Echoes the oid from the request alongside the BattleInfo, which is null when omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string oid { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2)]
        public BattleInfo info { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderPvpChallengeOverReq")]
    public partial class PlunderPvpChallengeOverReq
    {
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string oid { get; set; } = "";

        /// <summary>
        /// Same BattleReport type as PlunderChallengeOverReq, tagged 2 here instead of 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2)]
        public BattleReport report { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderPvpChallengeOverResp")]
    public partial class PlunderPvpChallengeOverResp
    {
        [global::ProtoBuf.ProtoMember(1)]
        public List<UserAtno> atno { get; set; } = new List<UserAtno>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderReachReq")]
    public partial class PlunderReachReq
    {
        /// <summary>
        /// Carries any number of oid strings in one request; a List keeps duplicates, so they are
        /// sent as they are.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public List<string> oid { get; set; } = new List<string>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderReachResp")]
    public partial class PlunderReachResp
    {
        [global::ProtoBuf.ProtoMember(1)]
        public List<TransportLine> line { get; set; } = new List<TransportLine>();

        [global::ProtoBuf.ProtoMember(2)]
        public List<UserAtno> atno { get; set; } = new List<UserAtno>();

        /// <summary>
        /// The response repeats an oid list next to the lines and UserAtno list; nothing in the
        /// contract ties its length or order to the request's list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3)]
        public List<string> oid { get; set; } = new List<string>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderClientTagReq")]
    public partial class PlunderClientTagReq
    {
        [global::ProtoBuf.ProtoMember(1)]
        public List<string> oid { get; set; } = new List<string>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderClientTagResp")]
    public partial class PlunderClientTagResp
    {
        /// <summary>
        /// Only tag 2 is used here, matching the tag of the ship map in PlunderChallengeOverResp,
        /// so the same map appears at the same tag in both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2), global::ProtoBuf.ProtoMap]
        public Dictionary<string, ShipData> ship { get; set; } = new Dictionary<string, ShipData>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderChangePush")]
    public partial class PlunderChangePush
    {
        /// <summary>
        /// A push with the same single member and tag as PlunderClientTagResp, so their bytes share
        /// one layout and either can be decoded as the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2), global::ProtoBuf.ProtoMap]
        public Dictionary<string, ShipData> ship { get; set; } = new Dictionary<string, ShipData>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderUnlockReq")]
    public partial class PlunderUnlockReq
    {
        /// <summary>
        /// The reply carries a TransportLine list rather than echoing pos.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public int pos { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderUnlockResp")]
    public partial class PlunderUnlockResp
    {
        [global::ProtoBuf.ProtoMember(1)]
        public List<TransportLine> line { get; set; } = new List<TransportLine>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderDevelopReq")]
    public partial class PlunderDevelopReq
    {
        /// <summary>
        /// A single cid goes in, and the reply holds a Dictionary&lt;int, int&gt; in develop
        /// instead of one value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public int cid { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderDevelopResp")]
    public partial class PlunderDevelopResp
    {
        [global::ProtoBuf.ProtoMember(1), global::ProtoBuf.ProtoMap]
        public Dictionary<int, int> develop { get; set; } = new Dictionary<int, int>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderRecordReq")]
    public partial class PlunderRecordReq { }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderRecordResp")]
    public partial class PlunderRecordResp
    {
        /// <summary>
        /// info is null when omitted; otherwise its data list holds the PlunderRecordData entries
        /// in sent order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public DBPlunderRecord info { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderRankSocreReq")]
    public partial class PlunderRankSocreReq
    {

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlunderRankSocreResp")]
    public partial class PlunderRankSocreResp
    {
        /// <summary>
        /// Empty map rather than null when the response has no entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::ProtoBuf.ProtoMap]
        public Dictionary<string, int> score { get; set; } = new Dictionary<string, int>();
    }
}
