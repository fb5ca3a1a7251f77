/*
 * Protobuf-net contracts for three tower modes and their calls. DBPagoda is the basic per-player
 * tower state, with DBPagodaRecord and PagodaRank for replays and rankings. DBPagodaRace, RaceData
 * and DBRaceRank cover a race mode, and DBPagodaCycle, CycleData, DBCyclePagodaRecord, DBCycleRank
 * and DBCycelData cover a cycle mode. Each mode has a challenge pair and an over pair: the
 * challenge request sends a cid or floor plus a BattleFormation and gets BattleInfo back, and the
 * over request sends a BattleReport for that target and gets the mode's state, a UserAtno reward
 * list and a string-to-int heroexp map. Ranking and replay calls return lists or records built
 * from the same data types.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GameProto
{
///////////////////DATA/////////////////////////
    /// <summary>
    /// 玩家镇妖塔数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBPagoda")]
    public class DBPagoda
    {
        /// <summary>
        /// DBPagoda's dictionaries start empty, and protobuf-net adds decoded entries into them, so
        /// a map that was not sent reads back as empty.
        /// </summary>
        public DBPagoda() {}
        
        /// <summary>
        /// id and uid are strings with empty defaults. Empty values are skipped on write and
        /// restored by the initializers on read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uid = "";
        /// <summary>
        /// pagodaId is an int varint, and a value of 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pagodaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pagodaId;
        /// <summary>
        /// ProtoMap writes each pair as a repeated entry holding the int key and the bool value as
        /// sub-fields. A dictionary with keys 3 and 5 becomes two entries under tag 4, ordered as
        /// the dictionary enumerates them, not sorted by key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"reward")]
        [global::ProtoBuf.ProtoMap]
        public Dictionary<int, bool> reward = new Dictionary<int, bool>();          // 宝箱领取状态 
        /// <summary>
        /// type is an int varint, and a value of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type;                                                       // 镇妖塔类型
        /// <summary>
        /// complete is sent only when true, since false is the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"complete", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool complete;
        /// <summary>
        /// data uses the same map encoding as reward but with int values, under tag 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"data")]
        [global::ProtoBuf.ProtoMap]
        public Dictionary<int, int> data = new Dictionary<int, int>();               // 层-阵型
    }  
    // 挑战录像
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBPagodaRecord")]
    public class DBPagodaRecord
    {
        /// <summary>
        /// DBPagodaRecord keys PagodaRecordData by int, so one record can hold one entry per key,
        /// with a single uinfo shared by all of them.
        /// </summary>
        public DBPagodaRecord() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uid = "";
        /// <summary>
        /// uinfo is a nested message and stays null when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BaseUserInfo uinfo;
        [global::ProtoBuf.ProtoMember(4, Name=@"data")]
        [global::ProtoBuf.ProtoMap]
        public Dictionary<int, PagodaRecordData> data = new Dictionary<int, PagodaRecordData>();       // floor-record
    }
    // 排名数据
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaRank")]
    public class PagodaRank
    {
        /// <summary>
        /// PagodaRank uses tags 2, 3, 5 and 21. Fields are matched by tag, so the gaps mean nothing
        /// on the wire, but these numbers must stay as they are for peers to decode.
        /// </summary>
        public PagodaRank() {}
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"line", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LineData line;
        /// <summary>
        /// floor and costtime are int varints, and each is omitted when 0, so a rank with both at 0
        /// carries only line and uinfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int floor;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"costtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costtime;
        /// <summary>
        /// Tag 21 is above 15, so its key takes two bytes: (21 &lt;&lt; 3) | 2 = 170, written as
        /// the varint AA 01. Tags 1 to 15 fit in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"uinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BaseUserInfo uinfo;
    }
    // 挑战录像数据
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaRecordData")]
    public class PagodaRecordData
    {
        /// <summary>
        /// consttime and line form one replay entry. CycleData has the same two fields under the
        /// same tags, but the two are separate contracts.
        /// </summary>
        public PagodaRecordData() {}
        
        /// <summary>
        /// consttime is an int varint and is omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"consttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consttime;
        /// <summary>
        /// line is a nested LineData and is null when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"line", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LineData line;
    }

    /// <summary>
    /// 玩家镇妖塔争霸赛数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBRacePagodaRecord")]
    public class DBRacePagodaRecord
    {
        /// <summary>
        /// DBRacePagodaRecord is the race counterpart of DBPagodaRecord. Its map values are
        /// RaceData, which adds a star field, and it adds maxfloor under tag 5.
        /// </summary>
        public DBRacePagodaRecord() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uid = "";
        /// <summary>
        /// uinfo is under tag 3 here, the same position DBPagodaRecord uses.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BaseUserInfo uinfo;
        // 挑战录像
        [global::ProtoBuf.ProtoMember(4, Name=@"data")]
        [global::ProtoBuf.ProtoMap]
        public Dictionary<int, RaceData> data = new Dictionary<int, RaceData>(); // floor-record
        /// <summary>
        /// maxfloor is an int varint and is omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxfloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxfloor;
    }

    /// <summary>
    /// DBRaceRank has the same tag layout (2, 3, 5, 21) and field types as PagodaRank, so an
    /// encoded PagodaRank also decodes as a DBRaceRank.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBRaceRank")]
    public class DBRaceRank
    {
        public DBRaceRank() {}
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"line", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LineData line;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int floor;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"costtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costtime;
        /// <summary>
        /// As in PagodaRank, tag 21 costs a two-byte key (AA 01) ahead of the nested message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"uinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BaseUserInfo uinfo;
    }
    // 挑战录像数据
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaceData")]
    public class RaceData
    {
        /// <summary>
        /// Compared with PagodaRecordData, star takes tag 2 and line moves to tag 3. Tag 2 then
        /// carries a varint in one type and a length-delimited message in the other, so the two are
        /// not interchangeable on the wire.
        /// </summary>
        public RaceData() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"consttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consttime;
        /// <summary>
        /// star is an int varint, and 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"line", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LineData line;
    }
    // db
    /// <summary>
    /// 玩家镇妖塔争霸赛数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBPagodaRace")]
    public class DBPagodaRace
    {
        /// <summary>
        /// DBPagodaRace is the per-player race state. It holds int-keyed RaceData entries in data,
        /// plus maxfloor, rtime, battlecount, an int-to-int reward map and the player's uinfo.
        /// </summary>
        public DBPagodaRace() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uid = "";
        /// <summary>
        /// The map sits under tag 3 here, while DBRacePagodaRecord puts it under tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"data")]
        [global::ProtoBuf.ProtoMap]
        public Dictionary<int, RaceData> data = new Dictionary<int, RaceData>();       // floor-record
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxfloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxfloor;
        /// <summary>
        /// rtime is a 64-bit varint whose unit is set by the writer. A value of 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long rtime;
        /// <summary>
        /// battlecount is an int varint, and 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battlecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battlecount;
        /// <summary>
        /// reward here maps int to int, unlike DBPagoda.reward, which maps int to bool.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"reward")]
        [global::ProtoBuf.ProtoMap]
        public Dictionary<int, int> reward = new Dictionary<int, int>();       // floor-islget
        /// <summary>
        /// uinfo is under tag 8 here but tag 3 in DBRacePagodaRecord, so the two race types do not
        /// share a layout even though their fields overlap.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"uinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BaseUserInfo uinfo;
    }

    /// <summary>
    /// 玩家轮回镇妖塔数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBPagodaCycle")]
    public class DBPagodaCycle
    {
        /// <summary>
        /// DBPagodaCycle is shaped like DBPagodaRace through tag 6, but uses itype and etime where
        /// the race type has its reward map and uinfo. The itype and etime pair also appears in
        /// DBCycelData.
        /// </summary>
        public DBPagodaCycle() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uid = "";
        /// <summary>
        /// The values are CycleData, not RaceData, although both types put their map under tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"data")]
        [global::ProtoBuf.ProtoMap]
        public Dictionary<int, CycleData> data = new Dictionary<int, CycleData>();       // floor-record
        
        /// <summary>
        /// maxfloor, rtime and battlecount use tags 4, 5 and 6, as in DBPagodaRace, and each is
        /// omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxfloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxfloor;                   // 最高到多少关
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long rtime;                     // 下一次关卡时间
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battlecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battlecount;                // 挑战次数
        /// <summary>
        /// itype uses tag 7, where DBPagodaRace has its reward map. A DBPagodaRace payload
        /// therefore must not be read as DBPagodaCycle, because tag 7 would arrive as
        /// length-delimited data where a varint is expected.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itype;                      // 开启镇妖塔种类 0妖灵镇妖塔  1技能点镇妖塔
        /// <summary>
        /// etime is a 64-bit varint and is omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"etime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long etime;
    } 
    // 挑战录像
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBCyclePagodaRecord")]
    public class DBCyclePagodaRecord
    {
        /// <summary>
        /// DBCyclePagodaRecord has the same tag layout as DBRacePagodaRecord (uinfo 3, map 4,
        /// maxfloor 5) but holds CycleData values.
        /// </summary>
        public DBCyclePagodaRecord() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uid = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BaseUserInfo uinfo;
        /// <summary>
        /// The map values are CycleData. A payload written with RaceData values would misread here,
        /// because RaceData's tag 2 is an int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"data")]
        [global::ProtoBuf.ProtoMap]
        public Dictionary<int, CycleData> data = new Dictionary<int, CycleData>();       // floor-record
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxfloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxfloor;
    }
    // 挑战轮回镇妖塔录像数据
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CycleData")]
    public class CycleData
    {
        public CycleData() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"consttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consttime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"line", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LineData line;
    }
    // 镇妖塔排名数据
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBCycleRank")]
    public class DBCycleRank
    {
        /// <summary>
        /// DBCycleRank repeats the rank layout, with tags 2, 3, 5 and 21 as in PagodaRank and
        /// DBRaceRank.
        /// </summary>
        public DBCycleRank() {}
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"line", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LineData line;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int floor;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"costtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costtime;
        /// <summary>
        /// uinfo again takes the two-byte key for tag 21.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"uinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BaseUserInfo uinfo;
    }
    // 镇妖塔轮回信息
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBCycelData")]
    public class DBCycelData
    {
        /// <summary>
        /// DBCycelData holds an id with the itype and etime pair that DBPagodaCycle carries under
        /// tags 7 and 8. Here they take tags 2 and 3, so the two types are not byte-compatible.
        /// </summary>
        public DBCycelData() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itype;
        /// <summary>
        /// etime is a 64-bit varint, and 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"etime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long etime;
    } 
//////////////////////////////////////////////////
///ops
    /// <summary>
    /// atno:1001550;获得镇妖塔数据
    /// method:PagodaService.getList
    /// method_cid:1
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaGetListReq")]
    public class PagodaGetListReq
    {
        /// <summary>
        /// The request is empty, and the reply carries one DBPagoda.
        /// </summary>
        public PagodaGetListReq() {}

    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaGetListResp")]
    public class PagodaGetListResp
    {
        public PagodaGetListResp() {}
        
        /// <summary>
        /// data is null if the response lacks tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPagoda data;
    }
    /// <summary>
    /// atno:1001551;领取镇妖塔星级宝箱
    /// method:PagodaService.getReward
    /// method_cid:2
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaGetRewardReq")]
    public class PagodaGetRewardReq
    {
        public PagodaGetRewardReq() {}
        
        /// <summary>
        /// id has no DataFormat, so this int uses protobuf-net's default varint, the same encoding
        /// as the TwosComplement fields elsewhere. A value of 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id")]
        public int id;
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaGetRewardResp")]
    public class PagodaGetRewardResp
    {
        public PagodaGetRewardResp() {}
        
        /// <summary>
        /// data is the full DBPagoda, not only the changed map entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPagoda data;
        /// <summary>
        /// atno is a repeated UserAtno list and stays empty when nothing is sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"atno")]
        public List<UserAtno> atno = new List<UserAtno>();
    }
    /// <summary>
    /// atno:1001552;挑战镇妖塔
    /// method:PagodaService.challenge
    /// method_cid:3
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeReq")]
    public class PagodaChallengeReq
    {
        public PagodaChallengeReq() {}
        
        /// <summary>
        /// cid names the challenge target. BattleFormation goes in tag 3, and tag 2 is not used in
        /// this request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cid;
        /// <summary>
        /// battle is null when not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleFormation battle;
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeResp")]
    public class PagodaChallengeResp
    {
        public PagodaChallengeResp() {}
        
        /// <summary>
        /// The response's own cid, under tag 2, has the same type as the request's cid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleInfo info;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cid;
    }
    /// <summary>
    /// atno:1001553;完成挑战
    /// method:PagodaService.challengeOver
    /// method_cid:4
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeOverReq")]
    public class PagodaChallengeOverReq
    {
        public PagodaChallengeOverReq() {}
        
        /// <summary>
        /// The over request sends cid again, with a BattleReport under tag 3, leaving tag 2 unused
        /// as in PagodaChallengeReq.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleReport report;
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeOverResp")]
    public class PagodaChallengeOverResp
    {
        public PagodaChallengeOverResp() {}
        
        /// <summary>
        /// data returns the whole DBPagoda, and it is null if tag 1 is missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPagoda data;
        /// <summary>
        /// reward is a UserAtno list and reads back empty if not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"reward")]
        public List<UserAtno> reward = new List<UserAtno>();
        /// <summary>
        /// heroexp uses string keys with int values, unlike the int-keyed maps on the data types.
        /// The race and cycle over responses carry the same map.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"heroexp")]
        [global::ProtoBuf.ProtoMap]
        public Dictionary<string, int> heroexp = new Dictionary<string, int>();
    }
    /// <summary>
    /// atno:1001554;获取排行榜
    /// method:PagodaService.getRankList
    /// method_cid:5
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaRankListReq")]
    public class PagodaRankListReq
    {
        public PagodaRankListReq() {}
        
        /// <summary>
        /// cid is an int varint. A request for cid 0 has an empty body.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cid;
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaRankListResp")]
    public class PagodaRankListResp
    {
        public PagodaRankListResp() {}
        
        /// <summary>
        /// ranks and franks are separate PagodaRank lists under tags 1 and 2, and each reads back
        /// empty if not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"ranks")]
        public List<PagodaRank> ranks = new List<PagodaRank>();
        [global::ProtoBuf.ProtoMember(2, Name=@"franks")]
        public List<PagodaRank> franks = new List<PagodaRank>();
    }
    /// <summary>
    /// atno:1001555;获取挑战录像
    /// method:PagodaService.queryRecord
    /// method_cid:6
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaQueryRecordReq")]
    public class PagodaQueryRecordReq
    {
        /// <summary>
        /// The request has no fields.
        /// </summary>
        public PagodaQueryRecordReq() {}

    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaQueryRecordResp")]
    public class PagodaQueryRecordResp
    {
        public PagodaQueryRecordResp() {}
        
        /// <summary>
        /// data is a DBPagodaRecord with int-keyed replay entries, and it is null if absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPagodaRecord data;
    }
    /// <summary>
    /// atno:1001556;激活
    /// method:PagodaService.activate
    /// method_cid:7
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaActivateReq")]
    public class PagodaActivateReq
    {
        /// <summary>
        /// The request is empty.
        /// </summary>
        public PagodaActivateReq() {}

    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaActivateResp")]
    public class PagodaActivateResp
    {
        public PagodaActivateResp() {}
        
        /// <summary>
        /// data is the DBPagoda state after the call, and it is null if not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPagoda data;
    }
    /// <summary>
    /// atno:1001557;镇妖塔战令
    /// method:PagodaService.warOrder
    /// method_cid:8
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaWarOrderReq")]
    public class PagodaWarOrderReq
    {
        /// <summary>
        /// The request is empty.
        /// </summary>
        public PagodaWarOrderReq() {}

    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaWarOrderResp")]
    public class PagodaWarOrderResp
    {
        public PagodaWarOrderResp() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPagoda data;
        /// <summary>
        /// itmes holds UserAssets rather than the UserAtno used by the other reward lists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"itmes")]
        public List<UserAssets> itmes = new List<UserAssets>();
    }
    /// <summary>
    /// atno:1001558;挑战镇妖塔争霸赛
    /// method:PagodaService.challengeRace
    /// method_cid:9
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeRaceReq")]
    public class PagodaChallengeRaceReq
    {
        public PagodaChallengeRaceReq() {}
        
        /// <summary>
        /// floor plays the role that cid plays in PagodaChallengeReq, and battle again sits at tag
        /// 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int floor;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleFormation battle;
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeRaceResp")]
    public class PagodaChallengeRaceResp
    {
        public PagodaChallengeRaceResp() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleInfo info;
        /// <summary>
        /// The response returns floor under tag 2, alongside the BattleInfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int floor;
    }
    /// <summary>
    /// atno:1001559;完成镇妖塔争霸赛挑战
    /// method:PagodaService.challengeRaceOver
    /// method_cid:10
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeRaceOverReq")]
    public class PagodaChallengeRaceOverReq
    {
        public PagodaChallengeRaceOverReq() {}
        
        /// <summary>
        /// report is at tag 2 here and star at tag 3, which differs from PagodaChallengeOverReq,
        /// where report takes tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int floor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleReport report;
        /// <summary>
        /// star is an int varint, and 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star;
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeRaceOverResp")]
    public class PagodaChallengeRaceOverResp
    {
        public PagodaChallengeRaceOverResp() {}
        
        /// <summary>
        /// data is the DBPagodaRace state, and it is null if absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPagodaRace data;
        [global::ProtoBuf.ProtoMember(2, Name=@"reward")]
        public List<UserAtno> reward = new List<UserAtno>();
        [global::ProtoBuf.ProtoMember(3, Name=@"heroexp")]
        [global::ProtoBuf.ProtoMap]
        public Dictionary<string, int> heroexp = new Dictionary<string, int>();
    }
    /// <summary>
    /// atno:1001560;获取镇妖塔争霸竞猜信息
    /// method:PagodaService.getRace
    /// method_cid:11
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaGetRaceReq")]
    public class PagodaGetRaceReq
    {
        /// <summary>
        /// The request is empty.
        /// </summary>
        public PagodaGetRaceReq() {}

    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaGetRaceResp")]
    public class PagodaGetRaceResp
    {
        public PagodaGetRaceResp() {}
        
        /// <summary>
        /// data is null when the response lacks tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPagodaRace data;
    }
    /// <summary>
    /// atno:1001561;获取镇妖塔争霸赛跨服排名
    /// method:PagodaService.getCrossRaceRankList
    /// method_cid:12
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaCrossRaceRankListReq")]
    public class PagodaCrossRaceRankListReq
    {
        /// <summary>
        /// The request is empty.
        /// </summary>
        public PagodaCrossRaceRankListReq() {}

    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaCrossRaceRankListResp")]
    public class PagodaCrossRaceRankListResp
    {
        public PagodaCrossRaceRankListResp() {}
        
        /// <summary>
        /// ranks is a DBRaceRank list and stays empty when none are sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"ranks")]
        public List<DBRaceRank> ranks = new List<DBRaceRank>();
    }
    /// <summary>
    /// atno:1001562;领取镇妖塔争霸赛跨服奖励
    /// method:PagodaService.raceReward
    /// method_cid:13
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaRaceRewardReq")]
    public class PagodaRaceRewardReq
    {
        public PagodaRaceRewardReq() {}
        
        /// <summary>
        /// groud is an int varint. A value of 0 is omitted, so a request for 0 has an empty body.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groud", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int groud;
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaRaceRewardResp")]
    public class PagodaRaceRewardResp
    {
        public PagodaRaceRewardResp() {}
        
        /// <summary>
        /// data is the DBPagodaRace, and reward is a UserAtno list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPagodaRace data;
        [global::ProtoBuf.ProtoMember(2, Name=@"reward")]
        public List<UserAtno> reward = new List<UserAtno>();
    }
    /// <summary>
    /// atno:1001563;获得镇妖塔数据
    /// method:PagodaService.getCycle
    /// method_cid:14
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaGetCycleReq")]
    public class PagodaGetCycleReq
    {
        /// <summary>
        /// The request is empty.
        /// </summary>
        public PagodaGetCycleReq() {}

    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaGetCycleResp")]
    public class PagodaGetCycleResp
    {
        public PagodaGetCycleResp() {}
        
        /// <summary>
        /// data is null if not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPagodaCycle data;
    }
    /// <summary>
    /// atno:1001564;挑战镇妖塔
    /// method:PagodaService.challengeCycle
    /// method_cid:15
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeCycleReq")]
    public class PagodaChallengeCycleReq
    {
        public PagodaChallengeCycleReq() {}
        
        /// <summary>
        /// floor and battle use tags 1 and 3, as in the race challenge request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int floor;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleFormation battle;
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeCycleResp")]
    public class PagodaChallengeCycleResp
    {
        public PagodaChallengeCycleResp() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleInfo info;
        /// <summary>
        /// floor is returned under tag 2 next to the BattleInfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int floor;
    }
    /// <summary>
    /// atno:1001565;完成挑战
    /// method:PagodaService.challengeCycleOver
    /// method_cid:16
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeCycleOverReq")]
    public class PagodaChallengeCycleOverReq
    {
        public PagodaChallengeCycleOverReq() {}
        
        /// <summary>
        /// The cycle over request has no star field, and it keeps report at tag 2, like the race
        /// version.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int floor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleReport report;
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaChallengeCycleOverResp")]
    public class PagodaChallengeCycleOverResp
    {
        public PagodaChallengeCycleOverResp() {}
        
        /// <summary>
        /// data is the DBPagodaCycle state, and it is null if absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPagodaCycle data;
        [global::ProtoBuf.ProtoMember(2, Name=@"reward")]
        public List<UserAtno> reward = new List<UserAtno>();
        [global::ProtoBuf.ProtoMember(3, Name=@"heroexp")]
        [global::ProtoBuf.ProtoMap]
        public Dictionary<string, int> heroexp = new Dictionary<string, int>();
    }
    /// <summary>
    /// atno:1001566;获取镇妖塔轮回跨服排名
    /// method:PagodaService.getCrossCycleRankList
    /// method_cid:17
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaCrossCycleRankListReq")]
    public class PagodaCrossCycleRankListReq
    {
        /// <summary>
        /// The request is empty.
        /// </summary>
        public PagodaCrossCycleRankListReq() {}

    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PagodaCrossCycleRankListResp")]
    public class PagodaCrossCycleRankListResp
    {
        public PagodaCrossCycleRankListResp() {}
        
        /// <summary>
        /// ranks is a DBCycleRank list and reads back empty if not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"ranks")]
        public List<DBCycleRank> ranks = new List<DBCycleRank>();
    }
}
