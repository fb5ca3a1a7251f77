/*
 * Declares the protobuf-net message and record contracts for several features: exclusive items,
 * expeditions, fitness buffs, forum comments and friends. Each class is a plain set of public
 * fields whose ProtoMember numbers, not names or declaration order, define the wire layout.
 * Request classes pair with response classes, and push classes carry one-way updates. Several
 * classes nest DB-prefixed records inside them, and some embed types declared elsewhere. No
 * methods exist, so all behaviour comes from the serializer reading and writing these fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

/// <summary>
/// Carries one item id plus a list of other ids, so a single request can name any number of extra
/// items, including none.
/// </summary>
[Serializable, ProtoContract]
public class ExclusiveStarUpReq
{
    /// <summary>
    /// The DefaultValue("") attribute and the "" initializer work as a pair: protobuf-net skips
    /// writing a value equal to the declared default, and the initializer restores "" when the
    /// field is absent on read, so oid is never null after a round trip.
    /// </summary>
    [ProtoMember(1)]
    [DefaultValue("")]
    public string oid = "";
    [ProtoMember(2)]
    public List<string> eatid = new List<string>();
}

[Serializable, ProtoContract]
public class ExclusiveStarUpResp
{
    [ProtoMember(1)]
    public DB_Exclusive Exclusives = null;
}

[Serializable, ProtoContract]
public class ExclusiveRankUpReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string oid = "";
}

[Serializable, ProtoContract]
public class ExclusiveRankUpResp
{
    /// <summary>
    /// Shares the single DB_Exclusive field at tag 1 with the other star-up and wear responses, so
    /// code reading the result can treat these responses alike.
    /// </summary>
    [ProtoMember(1)]
    public DB_Exclusive Exclusives = null;
}

[Serializable, ProtoContract]
public class ExclusiveWearReq
{
    /// <summary>
    /// The request names an item by oid and a hero by heroid. Both default to "" and are omitted
    /// from the payload when empty.
    /// </summary>
    [ProtoMember(1)]
    [DefaultValue("")]
    public string oid = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string heroid = "";
}

[Serializable, ProtoContract]
public class ExclusiveWearResp
{
    [ProtoMember(1)]
    public DB_Exclusive Exclusives = null;
}

[Serializable, ProtoContract]
public class ExclusiveSellReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string oid = "";
}

[Serializable, ProtoContract]
public class ExclusiveSellResp
{
    /// <summary>
    /// Returns the reward as a list of UserAtno. An empty list comes back as an empty, non-null
    /// list.
    /// </summary>
    [ProtoMember(1)]
    public List<UserAtno> reward = new List<UserAtno>();
}

[Serializable, ProtoContract]
public class ExclusiveLockReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string oid = "";
    [ProtoMember(2)]
    public bool islock = default(bool);
}

[Serializable, ProtoContract]
public class ExclusiveLockResp
{
    /// <summary>
    /// Declared before oid but tagged 2, so the wire layout matches ExclusiveLockReq, where islock
    /// is also tag 2 and oid is tag 1. Reordering these lines changes nothing, while changing the
    /// numbers would.
    /// </summary>
    [ProtoMember(2)]
    public bool islock = default(bool);
    [ProtoMember(1)]
    [DefaultValue("")]
    public string oid = "";
}

[Serializable, ProtoContract]
public class ExclusiveChangePush
{
    /// <summary>
    /// A push can carry several DB_Exclusive records at once, and the list may also be empty.
    /// </summary>
    [ProtoMember(1)]
    public List<DB_Exclusive> Exclusives = new List<DB_Exclusive>();
}

[Serializable, ProtoContract]
public class DBExpedition
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string guildid = "";
    [ProtoMember(2)]
    public int lv = default(int);
    [ProtoMember(3)]
    public long refresh = default(long);
    /// <summary>
    /// indexboos is a plain int with no link enforced by the serializer to the length of boos. Any
    /// bounds check against the list belongs to the code that reads it.
    /// </summary>
    [ProtoMember(4)]
    public int indexboos = default(int);
    [ProtoMember(5)]
    public List<DBExpeditionBoos> boos = new List<DBExpeditionBoos>();
}

[Serializable, ProtoContract]
public class DBExpeditionBoos
{
    [ProtoMember(1)]
    public int boosid = default(int);
    [ProtoMember(2)]
    public int hp = default(int);
    [ProtoMember(3)]
    public bool crusaded = default(bool);
    [ProtoMember(4)]
    public long killtime = default(long);
    /// <summary>
    /// ProtoMap writes the dictionary as protobuf map entries, each a key/value pair. A member is
    /// found by its string key, which the serializer keeps separate from the member's own uid
    /// field.
    /// </summary>
    [ProtoMember(5)]
    [ProtoMap]
    public Dictionary<string, DBExpeditionMember> members = new Dictionary<string, DBExpeditionMember>();
}

[Serializable, ProtoContract]
public class DBExpeditionMember
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string uid = "";
    [ProtoMember(2)]
    public List<string> heros = new List<string>();
    [ProtoMember(3)]
    public int totalpower = default(int);
    [ProtoMember(4)]
    public int state = default(int);
}

[Serializable, ProtoContract]
public class ExpeditionInfoReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string guildid = "";
}

[Serializable, ProtoContract]
public class ExpeditionInfoResp
{
    /// <summary>
    /// info may come back null when the sender does not set it, so callers should read state and
    /// check info for null before walking the tree.
    /// </summary>
    [ProtoMember(1)]
    public DBExpedition info = null;
    [ProtoMember(2)]
    public int state = default(int);
}

[Serializable, ProtoContract]
public class ExpeditionUpHeroReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string guildid = "";
    [ProtoMember(2)]
    public List<string> heros = new List<string>();
}

[Serializable, ProtoContract]
public class ExpeditionUpHeroResp
{
    /// <summary>
    /// Returns one member record, reusing the same type that sits in the expedition's members map.
    /// </summary>
    [ProtoMember(1)]
    public DBExpeditionMember member = null;
}

[Serializable, ProtoContract]
public class ExpeditionReceiveReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string guildid = "";
    [ProtoMember(2)]
    public int boosid = default(int);
}

[Serializable, ProtoContract]
public class ExpeditionReceiveResp
{
    /// <summary>
    /// boosid is tag 1 and award is tag 3. A peer must use tag 3 for the list, because tag numbers
    /// are matched, not positions.
    /// </summary>
    [ProtoMember(1)]
    public int boosid = default(int);
    [ProtoMember(3)]
    public List<UserAtno> award = new List<UserAtno>();
}

[Serializable, ProtoContract]
public class FitnessGetBuffReq
{
    [ProtoMember(1)]
    public int posture = default(int);
}

[Serializable, ProtoContract]
public class FitnessGetBuffResp
{
    [ProtoMember(1)]
    public int buffid = default(int);
}

[Serializable, ProtoContract]
public class FitnessConfirmReq
{
    [ProtoMember(1)]
    public int buffid = default(int);
}

[Serializable, ProtoContract]
public class FitnessConfirmResp
{
    [ProtoMember(1)]
    public int buffid = default(int);
}

[Serializable, ProtoContract]
public class DBComment
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string id = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string heroid = "";
    [ProtoMember(3)]
    [DefaultValue("")]
    public string heroobjid = "";
    [ProtoMember(4)]
    [DefaultValue("")]
    public string uid = "";
    [ProtoMember(5)]
    [DefaultValue("")]
    public string stage = "";
    [ProtoMember(6)]
    [DefaultValue("")]
    public string skin = "";
    [ProtoMember(7)]
    [DefaultValue("")]
    public string uname = "";
    [ProtoMember(8)]
    public int ulv = default(int);
    /// <summary>
    /// state is typed as CommentState, so any value the sender writes must convert to that type on
    /// read.
    /// </summary>
    [ProtoMember(9)]
    public CommentState state = default(CommentState);
    [ProtoMember(10)]
    public long ctime = default(long);
    [ProtoMember(11)]
    [DefaultValue("")]
    public string content = "";
    [ProtoMember(12)]
    public int starlist = default(int);
    [ProtoMember(13)]
    public int gender = default(int);
}

[Serializable, ProtoContract]
public class ForumGetListReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string herocid = "";
}

[Serializable, ProtoContract]
public class ForumGetListResp
{
    [ProtoMember(1)]
    public List<DBComment> comment = new List<DBComment>();
}

[Serializable, ProtoContract]
public class ForumReleaseCommentReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string skin = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string uname = "";
    [ProtoMember(3)]
    public int ulv = default(int);
    [ProtoMember(4)]
    [DefaultValue("")]
    public string herocid = "";
    [ProtoMember(5)]
    [DefaultValue("")]
    public string herooid = "";
    [ProtoMember(6)]
    [DefaultValue("")]
    public string content = "";
    [ProtoMember(7)]
    public int gender = default(int);
}

[Serializable, ProtoContract]
public class ForumReleaseCommentResp
{
    /// <summary>
    /// null when no comment is set. Callers check it before reading the stored id or ctime.
    /// </summary>
    [ProtoMember(1)]
    public DBComment comment = null;
}

[Serializable, ProtoContract]
public class ForumWatchHeroReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string uid = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string stag = "";
    [ProtoMember(3)]
    [DefaultValue("")]
    public string herocId = "";
    [ProtoMember(4)]
    [DefaultValue("")]
    public string herooId = "";
}

[Serializable, ProtoContract]
public class ForumWatchHeroResp
{
    /// <summary>
    /// Returns a DBHero and a list of DB_Equipment. hero may be null and the list may be empty.
    /// </summary>
    [ProtoMember(1)]
    public DBHero hero = null;
    [ProtoMember(2)]
    public List<DB_Equipment> equipID = new List<DB_Equipment>();
}

[Serializable, ProtoContract]
public class ForumLikeReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string herocid = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string cid = "";
    /// <summary>
    /// islike defaults to false and is skipped at false, so the receiver can't tell a false value
    /// from a missing one.
    /// </summary>
    [ProtoMember(3)]
    public bool islike = default(bool);
}

[Serializable, ProtoContract]
public class ForumLikeResp
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string cid = "";
    [ProtoMember(2)]
    public bool islike = default(bool);
    /// <summary>
    /// Echoes cid and islike back and adds issucc, so the caller can match the answer to its
    /// request and see whether it took effect.
    /// </summary>
    [ProtoMember(3)]
    public bool issucc = default(bool);
}

[Serializable, ProtoContract]
public class DBFriend
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string id = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string uid = "";
    [ProtoMember(3)]
    public BaseUserInfo info = null;
    [ProtoMember(4)]
    public List<string> friendIds = new List<string>();
    [ProtoMember(5)]
    public List<string> applyIds = new List<string>();
    [ProtoMember(6)]
    public List<string> blackIds = new List<string>();
    [ProtoMember(7)]
    public List<string> zanIds = new List<string>();
    [ProtoMember(8)]
    public List<string> getZandIds = new List<string>();
    [ProtoMember(9)]
    [DefaultValue("")]
    public string assistHeroId = "";
    [ProtoMember(10)]
    public int received = default(int);
    [ProtoMember(11)]
    public long updateTime = default(long);
    [ProtoMember(12)]
    public DBHero hero = null;
    [ProtoMember(13)]
    public int assistScore = default(int);
    /// <summary>
    /// A list of AssistRecord entries, each holding a uid, an assistTime and an assistHeroId.
    /// FriendAssistlistResp returns the same type in its own record list.
    /// </summary>
    [ProtoMember(14)]
    public List<AssistRecord> record = new List<AssistRecord>();
    [ProtoMember(15)]
    public List<string> weapplyids = new List<string>();
    [ProtoMember(16)]
    public long cleanTime = default(long);
    [ProtoMember(17)]
    public int refreshNum = default(int);
    [ProtoMember(18)]
    public List<string> beblackids = new List<string>();
}

[Serializable, ProtoContract]
public class AssistRecord
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string uid = "";
    [ProtoMember(2)]
    public long assistTime = default(long);
    [ProtoMember(3)]
    [DefaultValue("")]
    public string assistHeroId = "";
}

[Serializable, ProtoContract]
public class QiecuoRecord
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string uid = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string targetId = "";
    [ProtoMember(3)]
    public int status = default(int);
    [ProtoMember(4)]
    [DefaultValue("")]
    public string matchId = "";
    [ProtoMember(5)]
    public long timestamp = default(long);
    [ProtoMember(6)]
    public long endTime = default(long);
}

[Serializable, ProtoContract]
public class AssistHero
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string name = "";
    [ProtoMember(2)]
    public DBHero hero = null;
}

[Serializable, ProtoContract]
public class DBAssistHero
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string id = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string uid = "";
    /// <summary>
    /// A string-to-string map written as protobuf map entries. It starts empty, so it is never null
    /// after construction or a read.
    /// </summary>
    [ProtoMember(3)]
    [ProtoMap]
    public Dictionary<string, string> data = new Dictionary<string, string>();
    [ProtoMember(4)]
    public int refreshNum = default(int);
}

[Serializable, ProtoContract]
public class FriendBase
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string userId = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string NickName = "";
    [ProtoMember(3)]
    public int level = default(int);
    [ProtoMember(4)]
    [DefaultValue("")]
    public string skin = "";
    [ProtoMember(5)]
    public long strength = default(long);
    [ProtoMember(6)]
    [DefaultValue("")]
    public string serverId = "";
    [ProtoMember(7)]
    public long offlineTime = default(long);
    [ProtoMember(8)]
    public bool isApplied = default(bool);
    [ProtoMember(9)]
    public bool isZaned = default(bool);
    [ProtoMember(10)]
    public bool isGetZaned = default(bool);
    [ProtoMember(11)]
    [DefaultValue("")]
    public string heroObjId = "";
    [ProtoMember(12)]
    public int score = default(int);
    [ProtoMember(13)]
    public long updateTime = default(long);
    [ProtoMember(14)]
    public int gender = default(int);
    [ProtoMember(15)]
    [DefaultValue("")]
    public string aframe = "";
}

[Serializable, ProtoContract]
public class FriendListReq
{
}

[Serializable, ProtoContract]
public class FriendListResp
{
    [ProtoMember(1)]
    public List<FriendBase> list = new List<FriendBase>();
    /// <summary>
    /// friend is null unless the sender sets it, while list is always a non-null list.
    /// </summary>
    [ProtoMember(2)]
    public DBFriend friend = null;
}

[Serializable, ProtoContract]
public class FriendRandlistReq
{
}

[Serializable, ProtoContract]
public class FriendRandlistResp
{
    [ProtoMember(1)]
    public List<FriendBase> list = new List<FriendBase>();
}

[Serializable, ProtoContract]
public class FriendApplyReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string friendId = "";
}

[Serializable, ProtoContract]
public class FriendApplyResp
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string userId = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string friendId = "";
}

[Serializable, ProtoContract]
public class FriendDelReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string friendId = "";
}

[Serializable, ProtoContract]
public class FriendDelResp
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string friendId = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string userId = "";
}

[Serializable, ProtoContract]
public class FriendAgreeReq
{
    [ProtoMember(1)]
    public List<string> friendIds = new List<string>();
}

[Serializable, ProtoContract]
public class FriendAgreeResp
{
    [ProtoMember(1)]
    public List<string> friendIds = new List<string>();
}

[Serializable, ProtoContract]
public class FriendRefuseReq
{
    [ProtoMember(1)]
    public List<string> friendIds = new List<string>();
}

[Serializable, ProtoContract]
public class FriendRefuseResp
{
    /// <summary>
    /// Returns only a count, and 0 is sent as an absent field.
    /// </summary>
    [ProtoMember(1)]
    public int Num = default(int);
}

[Serializable, ProtoContract]
public class FriendApplyListReq
{
}

[Serializable, ProtoContract]
public class FriendApplyListResp
{
    [ProtoMember(1)]
    public List<FriendBase> list = new List<FriendBase>();
}

[Serializable, ProtoContract]
public class FriendSearchReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string nickName = "";
}

[Serializable, ProtoContract]
public class FriendSearchResp
{
    [ProtoMember(1)]
    public List<FriendBase> friends = new List<FriendBase>();
}

[Serializable, ProtoContract]
public class FriendBlackListReq
{
}

[Serializable, ProtoContract]
public class FriendBlackListResp
{
    [ProtoMember(1)]
    public List<FriendBase> friends = new List<FriendBase>();
}

[Serializable, ProtoContract]
public class FriendAddBlackReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string friendId = "";
}

[Serializable, ProtoContract]
public class FriendAddBlackResp
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string friendId = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string userId = "";
}

[Serializable, ProtoContract]
public class FriendDelBlackReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string friendId = "";
}

[Serializable, ProtoContract]
public class FriendDelBlackResp
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string friendId = "";
    [ProtoMember(2)]
    [DefaultValue("")]
    public string userId = "";
}

[Serializable, ProtoContract]
public class FriendTotalReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string friendId = "";
}

[Serializable, ProtoContract]
public class FriendTotalResp
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string friendId = "";
    [ProtoMember(2)]
    public int total = default(int);
}

[Serializable, ProtoContract]
public class FriendZanlistReq
{
}

[Serializable, ProtoContract]
public class FriendZanlistResp
{
    [ProtoMember(1)]
    public List<FriendBase> list = new List<FriendBase>();
}

[Serializable, ProtoContract]
public class FriendZanReq
{
    [ProtoMember(1)]
    public List<string> friendIds = new List<string>();
}

[Serializable, ProtoContract]
public class FriendZanResp
{
    /// <summary>
    /// A single bool result, so a false value arrives as an empty message.
    /// </summary>
    [ProtoMember(1)]
    public bool flag = default(bool);
}

[Serializable, ProtoContract]
public class FriendZanreceiveReq
{
    [ProtoMember(1)]
    public List<string> friendIds = new List<string>();
}

[Serializable, ProtoContract]
public class FriendZanreceiveResp
{
    [ProtoMember(1)]
    public bool flag = default(bool);
}

[Serializable, ProtoContract]
public class FriendAssistheroReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string heroObjId = "";
}

[Serializable, ProtoContract]
public class FriendAssistheroResp
{
    /// <summary>
    /// Echoes heroObjId and returns the int received, which defaults to 0.
    /// </summary>
    [ProtoMember(1)]
    [DefaultValue("")]
    public string heroObjId = "";
    [ProtoMember(2)]
    public int received = default(int);
}

[Serializable, ProtoContract]
public class FriendAssistlistReq
{
}

[Serializable, ProtoContract]
public class FriendAssistlistResp
{
    [ProtoMember(1)]
    public List<FriendBase> list = new List<FriendBase>();
    [ProtoMember(2)]
    [DefaultValue("")]
    public string heroObjId = "";
    [ProtoMember(3)]
    public List<AssistRecord> record = new List<AssistRecord>();
}

[Serializable, ProtoContract]
public class FriendGetrewardReq
{
}

[Serializable, ProtoContract]
public class FriendGetrewardResp
{
    [ProtoMember(1)]
    public int received = default(int);
    [ProtoMember(2)]
    public List<UserAtno> atno = new List<UserAtno>();
}

[Serializable, ProtoContract]
public class FriendAssistHeroUpdatePush
{
    /// <summary>
    /// friend is left null unless the sender fills it, so handlers check it before reading fields.
    /// </summary>
    [ProtoMember(1)]
    public FriendBase friend = null;
}

[Serializable, ProtoContract]
public class FriendAssistHeroListReq
{
}

[Serializable, ProtoContract]
public class FriendAssistHeroListResp
{
    [ProtoMember(1)]
    public List<FriendBase> friends = new List<FriendBase>();
}

[Serializable, ProtoContract]
public class FriendGetRelationReq
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string targetUid = "";
}

[Serializable, ProtoContract]
public class FriendGetRelationResp
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string targetUid = "";
    /// <summary>
    /// status is false when absent, so a false status and a missing one can't be told apart.
    /// </summary>
    [ProtoMember(2)]
    public bool status = default(bool);
}

[Serializable, ProtoContract]
public class FriendAddAgreePush
{
    /// <summary>
    /// Carries the other user's id together with an optional FriendBase summary that can be null.
    /// FriendAddApplyPush uses the same two tags.
    /// </summary>
    [ProtoMember(1)]
    [DefaultValue("")]
    public string targetUid = "";
    [ProtoMember(2)]
    public FriendBase info = null;
}

[Serializable, ProtoContract]
public class FriendAddApplyPush
{
    [ProtoMember(1)]
    [DefaultValue("")]
    public string targetUid = "";
    [ProtoMember(2)]
    public FriendBase info = null;
}

[Serializable, ProtoContract]
public class FriendZanAndReceiveReq
{
    /// <summary>
    /// Two independent id lists under tags 1 and 2, so one request can name ids in either list.
    /// Either list may be empty, and an empty list is read back as an empty list, not null.
    /// </summary>
    [ProtoMember(1)]
    public List<string> zanid = new List<string>();
    [ProtoMember(2)]
    public List<string> receiveid = new List<string>();
}
