/*
 * Declares the protobuf-net contracts for practice: stored room state with its pillars, borrowed
 * heroes, NPC entries, knapsack resources and sparring records, plus the request, response and
 * push messages grouped under the banner comments. A room embeds four DBPracticePillar members and
 * a string-keyed DBPracticeRes map, and many replies return one DBPracticePillar, sometimes with
 * such a map, so edits to those two classes reach many messages. Requests point at a pillar by an
 * int index or at another player by a string; nothing in these classes checks ranges or links the
 * two. Members without an initializer read back as null or zero when absent.
 */
using System;
using System.Collections.Generic;
namespace GameProto
{
    // 修炼台柱子
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBPracticePillar")]
    public partial class DBPracticePillar
    {
        [global::ProtoBuf.ProtoMember(1)]
        public int index { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public int lv { get; set; }

        /// <summary>
        /// isunlock is an int rather than a bool, so the wire can carry any integer; an absent
        /// field reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3)]
        public int isunlock { get; set; }

        // 自己柱子上的玩家uuid
        [global::ProtoBuf.ProtoMember(4), global::System.ComponentModel.DefaultValue("")]
        public string uid { get; set; } = "";

        // 自己选择的英雄
        [global::ProtoBuf.ProtoMember(5), global::System.ComponentModel.DefaultValue("")]
        public string hero { get; set; } = "";

        // 自己借用的英雄
        [global::ProtoBuf.ProtoMember(6), global::System.ComponentModel.DefaultValue("")]
        public string teacher { get; set; } = "";

        /// <summary>
        /// prop completes the hero, teacher, prop triple of strings that PracticePracticeReq and
        /// PracticeLootReq also send; each is left off the wire when empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7), global::System.ComponentModel.DefaultValue("")]
        public string prop { get; set; } = "";

        /// <summary>
        /// start, end and expend are longs with no unit fixed here; each reads as 0 when absent, so
        /// a zero may just mean the field was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8)]
        public long start { get; set; }

        [global::ProtoBuf.ProtoMember(9)]
        public long end { get; set; }

        [global::ProtoBuf.ProtoMember(10)]
        public long expend { get; set; }

        /// <summary>
        /// DBPracticeRes carries the same usenum and lastusetime pair with the same types, but
        /// under tags 3 and 4 instead of 11 and 12, so copying between the two must go by name, not
        /// by tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11)]
        public int usenum { get; set; }

        [global::ProtoBuf.ProtoMember(12)]
        public long lastusetime { get; set; }
    }

    //  自己游历的金手指
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBPracticeTeacher")]
    public partial class DBPracticeTeacher
    {
        /// <summary>
        /// cid here is a string, while the cid members in the plunder messages are ints; the shared
        /// name does not mean a shared type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string id { get; set; } = "";

        // 导师的uuid
        [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
        public string cid { get; set; } = "";

        // 正被谁借用
        [global::ProtoBuf.ProtoMember(3), global::System.ComponentModel.DefaultValue("")]
        public string student { get; set; } = "";
    }

    // npc
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBPracticeStatuer")]
    public partial class DBPracticeStatuer
    {
        /// <summary>
        /// DBPracticeRoom.statuers holds a list of these; each entry carries its own end value, so
        /// entries in one list can differ there.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string uid { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2)]
        public int figure { get; set; }

        [global::ProtoBuf.ProtoMember(3), global::System.ComponentModel.DefaultValue("")]
        public string name { get; set; } = "";

        [global::ProtoBuf.ProtoMember(4), global::System.ComponentModel.DefaultValue("")]
        public string unionname { get; set; } = "";

        /// <summary>
        /// sex is a plain int, as is figure; no enum restricts their values in this contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5)]
        public int sex { get; set; }

        [global::ProtoBuf.ProtoMember(6), global::System.ComponentModel.DefaultValue("")]
        public string skin { get; set; } = "";

        [global::ProtoBuf.ProtoMember(7)]
        public long end { get; set; }
    }

    // 加入背包的资源
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBPracticeRes")]
    public partial class DBPracticeRes
    {
        /// <summary>
        /// Declared ahead of pid, which owns tag 1; only the tags identify fields, so this ordering
        /// does not change what peers read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2)]
        public int state { get; set; }

        [global::ProtoBuf.ProtoMember(3)]
        public int usenum { get; set; }

        [global::ProtoBuf.ProtoMember(4)]
        public long lastusetime { get; set; }

        /// <summary>
        /// The knapsack maps key DBPracticeRes by string, and nothing here requires that key to
        /// equal pid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string pid { get; set; } = "";
    }

    //  修炼台数据
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBPracticeRoom")]
    public partial class DBPracticeRoom
    {
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string id { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
        public string uid { get; set; } = "";

        /// <summary>
        /// gymaction, gymrefresh, lastrefresh and lastgymtime hold gym state on the room, while the
        /// gym replies carry their own lastaction and refreshnum fields; nothing in these classes
        /// copies one set into the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3)]
        public int gymaction { get; set; }

        [global::ProtoBuf.ProtoMember(4)]
        public int gymrefresh { get; set; }

        [global::ProtoBuf.ProtoMember(5)]
        public long lastrefresh { get; set; }

        [global::ProtoBuf.ProtoMember(6)]
        public long lastgymtime { get; set; }

        /// <summary>
        /// full maps an int key to an int value via ProtoMap; it is empty rather than null when
        /// nothing is sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7), global::ProtoBuf.ProtoMap]
        public Dictionary<int, int> full { get; set; } = new Dictionary<int, int>();

        /// <summary>
        /// Same string-to-DBPracticeRes shape as the knapsack maps in PracticeExpulsionResp,
        /// PracticeBeExpulsionPush and PracticeReceiveResp, so those replies can be applied to this
        /// map key by key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8), global::ProtoBuf.ProtoMap]
        public Dictionary<string, DBPracticeRes> knapsack { get; set; } = new Dictionary<string, DBPracticeRes>();

        /// <summary>
        /// The four pillars are separate tagged members rather than a list. Each may be null on its
        /// own, and a fifth pillar would need a new property and tag, not a new list entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9)]
        public DBPracticePillar pillar1 { get; set; }

        [global::ProtoBuf.ProtoMember(10)]
        public DBPracticePillar pillar2 { get; set; }

        [global::ProtoBuf.ProtoMember(11)]
        public DBPracticePillar pillar3 { get; set; }

        /// <summary>
        /// pillarf takes tag 12 after the numbered pillars; like them, it is null when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12)]
        public DBPracticePillar pillarf { get; set; }

        /// <summary>
        /// List order is kept on the wire, so readers can rely on statuers arriving in the order
        /// the sender wrote them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13)]
        public List<DBPracticeStatuer> statuers { get; set; } = new List<DBPracticeStatuer>();

        /// <summary>
        /// currnpc and npcstate are plain ints that read as 0 when absent, so a state of 0 and an
        /// unsent field look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14)]
        public int currnpc { get; set; }

        [global::ProtoBuf.ProtoMember(15)]
        public int npcstate { get; set; }

        [global::ProtoBuf.ProtoMember(16)]
        public long refresh { get; set; }

        /// <summary>
        /// battlenum and captain are ints beside the formation list below; the contract does not
        /// bound either.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17)]
        public int battlenum { get; set; }

        [global::ProtoBuf.ProtoMember(18)]
        public int captain { get; set; }

        /// <summary>
        /// BattleRole entries keep their order, and the list is empty rather than null when the
        /// room arrives without a formation.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19)]
        public List<BattleRole> formation { get; set; } = new List<BattleRole>();
    }

    // 邀请者信息
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBPracticeQiecuoInvite")]
    public partial class DBPracticeQiecuoInvite
    {
        /// <summary>
        /// An invite pairs a uid with a long timestamp; DBPracticeQiecuoRecord.targets holds a list
        /// of them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string uid { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2)]
        public long timestamp { get; set; }
    }

    //  切磋记录
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBPracticeQiecuoRecord")]
    public partial class DBPracticeQiecuoRecord
    {
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string id { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
        public string uid { get; set; } = "";

        /// <summary>
        /// A List keeps duplicates, so the same uid can appear in targets more than once unless the
        /// sender prevents it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3)]
        public List<DBPracticeQiecuoInvite> targets { get; set; } = new List<DBPracticeQiecuoInvite>();

        /// <summary>
        /// status is an int with no enum bound and reads as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4)]
        public int status { get; set; }

        [global::ProtoBuf.ProtoMember(5), global::System.ComponentModel.DefaultValue("")]
        public string battid { get; set; } = "";

        /// <summary>
        /// member is a separate string list from targets; nothing here keeps the two in step.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6)]
        public List<string> member { get; set; } = new List<string>();
    }

    // 请求自己修炼台信息
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeInfoReq")]
    public partial class PracticeInfoReq
    {

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeInfoResp")]
    public partial class PracticeInfoResp
    {
        /// <summary>
        /// info is null when the reply omits it, so callers must check before reading the pillars.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public DBPracticeRoom info { get; set; }
    }

    // 升级修炼台通知（广播）
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeRommChangePush")]
    public partial class PracticeRommChangePush
    {
        /// <summary>
        /// The push carries the whole DBPracticeRoom, the same type that PracticeInfoResp and
        /// PracticeUnLockResp return, rather than just the changed fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public DBPracticeRoom info { get; set; }
    }

    // 访问好友请求
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeFriendRommReq")]
    public partial class PracticeFriendRommReq
    {
        /// <summary>
        /// Several friend ids can go in one request; the reply answers with a map rather than a
        /// list in the same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public List<string> fuid { get; set; } = new List<string>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeFriendRommResp")]
    public partial class PracticeFriendRommResp
    {
        /// <summary>
        /// Keyed by string, with one DBPracticeRoom per entry; the contract does not require the
        /// keys to match the requested fuid list or cover all of it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::ProtoBuf.ProtoMap]
        public Dictionary<string, DBPracticeRoom> infos { get; set; } = new Dictionary<string, DBPracticeRoom>();
    }

    // 解锁位置信息
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeUnLockReq")]
    public partial class PracticeUnLockReq
    {
        /// <summary>
        /// Unlock and upgrade both take a single int index; neither contract bounds it to the four
        /// pillars a room holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public int index { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeUnLockResp")]
    public partial class PracticeUnLockResp
    {
        /// <summary>
        /// The unlock reply returns the whole room, while the upgrade reply returns only an index
        /// and lv.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public DBPracticeRoom info { get; set; }
    }

    // 升级修炼台信息
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeUpgradeReq")]
    public partial class PracticeUpgradeReq
    {
        [global::ProtoBuf.ProtoMember(1)]
        public int index { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeUpgradeResp")]
    public partial class PracticeUpgradeResp
    {
        /// <summary>
        /// Echoes the requested index with an lv, so the caller can update one pillar without a
        /// full room.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public int index { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public int lv { get; set; }
    }

    //  开始放置请求（消耗物品）
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticePracticeReq")]
    public partial class PracticePracticeReq
    {
        /// <summary>
        /// index picks the pillar; hero, teacher and prop are strings with the same names as on
        /// DBPracticePillar, and the reply returns one DBPracticePillar.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public int index { get; set; }

        [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
        public string hero { get; set; } = "";

        [global::ProtoBuf.ProtoMember(3), global::System.ComponentModel.DefaultValue("")]
        public string teacher { get; set; } = "";

        [global::ProtoBuf.ProtoMember(4), global::System.ComponentModel.DefaultValue("")]
        public string prop { get; set; } = "";
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticePracticeResp")]
    public partial class PracticePracticeResp
    {
        /// <summary>
        /// Only the affected pillar comes back, and it is null if omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public DBPracticePillar pillar { get; set; }
    }

    // 采集
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeLootReq")]
    public partial class PracticeLootReq
    {
        /// <summary>
        /// Like PracticePracticeReq, but with friend in place of index, so the target is named by a
        /// string instead of a slot number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string friend { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
        public string hero { get; set; } = "";

        [global::ProtoBuf.ProtoMember(3), global::System.ComponentModel.DefaultValue("")]
        public string teacher { get; set; } = "";

        [global::ProtoBuf.ProtoMember(4), global::System.ComponentModel.DefaultValue("")]
        public string prop { get; set; } = "";
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeLootResp")]
    public partial class PracticeLootResp
    {
        /// <summary>
        /// The reply echoes friend beside the pillar, so the caller can tell whose pillar it is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string friend { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2)]
        public DBPracticePillar pillar { get; set; }
    }

    // 驱逐
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeExpulsionReq")]
    public partial class PracticeExpulsionReq
    {

    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeExpulsionResp")]
    public partial class PracticeExpulsionResp
    {
        /// <summary>
        /// The expulsion request has no fields; the reply returns a pillar and a knapsack map, the
        /// same pair that PracticeBeExpulsionPush sends with an added fuid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public DBPracticePillar pillar { get; set; }

        [global::ProtoBuf.ProtoMember(2), global::ProtoBuf.ProtoMap]
        public Dictionary<string, DBPracticeRes> knapsack { get; set; } = new Dictionary<string, DBPracticeRes>();
    }

    // 被驱逐通知
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeBeExpulsionPush")]
    public partial class PracticeBeExpulsionPush
    {
        /// <summary>
        /// The push adds fuid to the pillar and knapsack pair of PracticeExpulsionResp, so tags 2
        /// and 3 here carry what tags 1 and 2 carry there.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string fuid { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2)]
        public DBPracticePillar pillar { get; set; }

        [global::ProtoBuf.ProtoMember(3), global::ProtoBuf.ProtoMap]
        public Dictionary<string, DBPracticeRes> knapsack { get; set; } = new Dictionary<string, DBPracticeRes>();
    }

    // 领取资源
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeReceiveReq")]
    public partial class PracticeReceiveReq
    {
        /// <summary>
        /// index and friend can both be set in one request; nothing here says which one takes
        /// effect when both are.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public int index { get; set; }

        [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
        public string friend { get; set; } = "";

        /// <summary>
        /// buy is a bool, so false and an absent field arrive the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3)]
        public bool buy { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeReceiveResp")]
    public partial class PracticeReceiveResp
    {
        [global::ProtoBuf.ProtoMember(1)]
        public DBPracticePillar pillar { get; set; }

        [global::ProtoBuf.ProtoMember(2), global::ProtoBuf.ProtoMap]
        public Dictionary<string, DBPracticeRes> knapsack { get; set; } = new Dictionary<string, DBPracticeRes>();

        /// <summary>
        /// award is the only list in the reply; it is empty rather than null when nothing is
        /// granted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3)]
        public List<UserAtno> award { get; set; } = new List<UserAtno>();
    }

    //同步出战阵容信息
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeEnrolledReq")]
    public partial class PracticeEnrolledReq
    {
        /// <summary>
        /// group is an int and hero a string list, and PracticeEnrolledResp has the same shape
        /// under the same tags.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public int group { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public List<string> hero { get; set; } = new List<string>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeEnrolledResp")]
    public partial class PracticeEnrolledResp
    {
        [global::ProtoBuf.ProtoMember(1)]
        public int group { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public List<string> hero { get; set; } = new List<string>();
    }

    //静修防守时的装备被卸下,推送到静修防守玩家上，
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeJXItemPush")]
    public partial class PracticeJXItemPush
    {
        /// <summary>
        /// A bare list of id strings; it is empty rather than null when the push carries none.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public List<string> id { get; set; } = new List<string>();
    }

    //-------------------------校场 Start-------------------------
    //获取校场信息
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeGymInfoReq")]
    public partial class PracticeGymInfoReq { }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeGymInfoResp")]
    public partial class PracticeGymInfoResp
    {
        /// <summary>
        /// The info and refresh replies share the same two int fields under the same tags, so one
        /// handler can read either.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public int lastaction { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public int refreshnum { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeGymRefreshReq")]
    public partial class PracticeGymRefreshReq { }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeGymRefreshResp")]
    public partial class PracticeGymRefreshResp
    {
        [global::ProtoBuf.ProtoMember(1)]
        public int lastaction { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public int refreshnum { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeGetGymBuffReq")]
    public partial class PracticeGetGymBuffReq
    {
        /// <summary>
        /// posture is the only input; the reply returns a buffid and an award list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public int posture { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeGetGymBuffResp")]
    public partial class PracticeGetGymBuffResp
    {
        [global::ProtoBuf.ProtoMember(1)]
        public int buffid { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public List<UserAtno> award { get; set; } = new List<UserAtno>();
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeGymConfirmReq")]
    public partial class PracticeGymConfirmReq
    {
        /// <summary>
        /// The confirm request sends back a buffid, and the reply echoes one; nothing here requires
        /// it to equal the buffid from PracticeGetGymBuffResp.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public int buffid { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeGymConfirmResp")]
    public partial class PracticeGymConfirmResp
    {
        [global::ProtoBuf.ProtoMember(1)]
        public int buffid { get; set; }
    }
    //-------------------------校场 End-------------------------

    //-------------------------静院切磋 Start-------------------------
    //向别人发起切磋
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeQiecuoReq")]
    public partial class PracticeQiecuoReq
    {
        /// <summary>
        /// fid names whom to spar with, and the reply echoes it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string fid { get; set; } = "";
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeQiecuoResp")]
    public partial class PracticeQiecuoResp
    {
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string fid { get; set; } = "";

        /// <summary>
        /// isbattle and battle travel together. battle is null when omitted, and the contract does
        /// not enforce that it is set when isbattle is true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2)]
        public bool isbattle { get; set; }

        [global::ProtoBuf.ProtoMember(3)]
        public DBPvpBattle battle { get; set; }
    }

    //接受发起切磋
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeAcceptReq")]
    public partial class PracticeAcceptReq
    {
        /// <summary>
        /// Accept and refuse take the same uid string and answer with a single isSucc bool, which
        /// reads false when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string uid { get; set; } = "";
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeAcceptResp")]
    public partial class PracticeAcceptResp
    {
        [global::ProtoBuf.ProtoMember(1)]
        public bool isSucc { get; set; }
    }

    //拒绝发起切磋
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeRefuseReq")]
    public partial class PracticeRefuseReq
    {
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string uid { get; set; } = "";
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeRefuseResp")]
    public partial class PracticeRefuseResp
    {
        [global::ProtoBuf.ProtoMember(1)]
        public bool isSucc { get; set; }
    }

    //推送通知
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeQiecuonotifyPush")]
    public partial class PracticeQiecuonotifyPush
    {
        /// <summary>
        /// notifyType is an int with no enum bound; uid and name are strings left off the wire when
        /// empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string uid { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
        public string name { get; set; } = "";

        [global::ProtoBuf.ProtoMember(3)]
        public int notifyType { get; set; }
    }

    //断开战斗后通知结果
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeQiecuoFinishPush")]
    public partial class PracticeQiecuoFinishPush
    {
        /// <summary>
        /// winside is an int with no fixed range in this contract; roomid is a string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
        public string roomid { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2)]
        public int winside { get; set; }
    }
    //-------------------------静院切磋 End-------------------------

    //-------------------------静院挑战 Start-------------------------
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeNPCBattkleReq")]
    public partial class PracticeNPCBattkleReq
    {
        /// <summary>
        /// A BattleFormation goes in, the reply returns an ErrorCode and BattleInfo, and the finish
        /// request sends a BattleReport.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public BattleFormation formation { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeNPCBattkleResp")]
    public partial class PracticeNPCBattkleResp
    {
        /// <summary>
        /// ErrorCode is an enum written as its integer value; an absent field reads as the enum's
        /// zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public ErrorCode code { get; set; }

        /// <summary>
        /// info is null when the reply leaves it out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2)]
        public BattleInfo info { get; set; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeNPCBattkleFinishReq")]
    public partial class PracticeNPCBattkleFinishReq
    {
        /// <summary>
        /// report is the only member and is null if the request omits it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public BattleReport report { get; set; }
    }
}
