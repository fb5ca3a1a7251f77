/*
 * Declares protobuf-net message contracts for sheep-capture matches, caravan trading, a card-based
 * bug-catching game, chat and combat levels, along with the DB-prefixed records those messages
 * embed. None of the types holds logic. The ProtoMember tag numbers, not the declaration order,
 * fix each field on the wire. Renaming or reordering members is harmless, but changing or reusing
 * a tag breaks data that is already encoded. Every List and Dictionary member starts non-null, so
 * code can add to it directly, and an absent collection decodes as an empty one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
[Serializable, ProtoContract]
public class CapturesheepOverReq
{
    /// <summary>
    /// race is a reference with no initializer, so it stays null unless it is set. A null member is
    /// left off the wire, and the receiver then also sees null.
    /// </summary>
    [ProtoMember(1)]
    public DBCaptureSheepRace race;

    [ProtoMember(2)]
    public int rating;
}

[Serializable, ProtoContract]
public class CapturesheepOverResp
{
    /// <summary>
    /// The tags here run 1, 2, 4, 5, 6, and no member uses number 3. Any new field needs a number
    /// that no member of this class has taken, or older encoded replies would be misread.
    /// </summary>
    [ProtoMember(1)]
    public bool iswin;

    [ProtoMember(2)]
    public int dan;

    [ProtoMember(4)]
    public int integral;

    [ProtoMember(5)]
    public int weekintegral;

    /// <summary>
    /// The initialized list means protobuf-net adds decoded entries into this existing instance
    /// instead of replacing it with a new one.
    /// </summary>
    [ProtoMember(6)]
    public List<UserAtno> award = new List<UserAtno>();

}

[Serializable, ProtoContract]
public class CapturesheepWeekRewardReq
{
    [ProtoMember(1)]
    public int id;
}

[Serializable, ProtoContract]
public class CapturesheepWeekRewardResp
{
    [ProtoMember(1)]
    public int id;

    [ProtoMember(2)]
    public List<UserAtno> award = new List<UserAtno>();

}

/// <summary>
/// This class has no members, so it serializes to an empty payload. Nothing in the bytes tells it
/// apart from the other memberless requests in this file.
/// </summary>
[Serializable, ProtoContract]
public class CapturesheepAllWeekRewardReq
{
}

[Serializable, ProtoContract]
public class CapturesheepAllWeekRewardResp
{
    /// <summary>
    /// ProtoMap encodes the dictionary as repeated key/value entries, which is the standard
    /// protobuf map layout. The keys are ints and the values are bools.
    /// </summary>
    [ProtoMember(1)]
    [ProtoMap]
    public Dictionary<int, bool> weekreward = new Dictionary<int, bool>();

    [ProtoMember(2)]
    public List<UserAtno> award = new List<UserAtno>();

}

[Serializable, ProtoContract]
public class CityInfo
{
    /// <summary>
    /// The members are declared out of tag order: tag 4 comes before tag 1 and tag 6 before tag 5.
    /// Only the numbers decide field identity, so moving these declarations changes nothing on the
    /// wire.
    /// </summary>
    [ProtoMember(4)]
    public int exspecialPCT;

    [ProtoMember(6)]
    public int nextexspecialPCT;

    [ProtoMember(1)]
    public List<string> special = new List<string>();

    [ProtoMember(2)]
    [ProtoMap]
    public Dictionary<string, int> count = new Dictionary<string, int>();

    [ProtoMember(3)]
    public List<string> exspecial = new List<string>();

    [ProtoMember(5)]
    public List<string> nextexspecial = new List<string>();

}

[Serializable, ProtoContract]
public class BagInfo
{
    [ProtoMember(1)]
    public int count;

    [ProtoMember(2)]
    public int price;
}

/// <summary>
/// The DBCaravan record lists tags 5 to 14 first and tags 1 to 4 and 15 to 18 after them. Adding a
/// field means picking the next free number, currently 19, not a position in the source.
/// </summary>
[Serializable, ProtoContract]
public class DBCaravan
{
    [ProtoMember(5)]
    public int lv;

    [ProtoMember(6)]
    public long profit;

    [ProtoMember(7)]
    public long resettime;

    [ProtoMember(8)]
    public int curcity;

    [ProtoMember(9)]
    public int taskid;

    [ProtoMember(10)]
    public int eventid;

    [ProtoMember(11)]
    public long tasktime;

    [ProtoMember(12)]
    public int baglimit;

    [ProtoMember(13)]
    public long citystime;

    [ProtoMember(14)]
    public long rtime;

    /// <summary>
    /// The "" initializer and DefaultValue("") work together. An empty id is skipped when writing,
    /// and an absent id decodes as "" rather than null. Dropping the initializer would let absent
    /// strings come back as null.
    /// </summary>
    [ProtoMember(1), DefaultValue("")]
    public string id = "";

    [ProtoMember(2), DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// items maps a string key to a nested BagInfo message that holds a count and a price.
    /// </summary>
    [ProtoMember(3)]
    [ProtoMap]
    public Dictionary<string, BagInfo> items = new Dictionary<string, BagInfo>();

    [ProtoMember(4)]
    [ProtoMap]
    public Dictionary<int, CityInfo> city = new Dictionary<int, CityInfo>();

    [ProtoMember(15)]
    [ProtoMap]
    public Dictionary<int, bool> group = new Dictionary<int, bool>();

    [ProtoMember(16)]
    [ProtoMap]
    public Dictionary<int, bool> reward = new Dictionary<int, bool>();

    /// <summary>
    /// This map nests two levels: an int key selects a GoodsInfo, whose own map goes from string to
    /// int.
    /// </summary>
    [ProtoMember(17)]
    [ProtoMap]
    public Dictionary<int, GoodsInfo> allgoods = new Dictionary<int, GoodsInfo>();

    [ProtoMember(18)]
    [ProtoMap]
    public Dictionary<string, GoodPeriod> period = new Dictionary<string, GoodPeriod>();

}

[Serializable, ProtoContract]
public class GoodPeriod
{
    [ProtoMember(1)]
    public int period;

    [ProtoMember(2)]
    public int curPeriod;

    [ProtoMember(3)]
    public int weightpos;
}

[Serializable, ProtoContract]
public class GoodsInfo
{
    [ProtoMember(1)]
    [ProtoMap]
    public Dictionary<string, int> goods = new Dictionary<string, int>();
}

/// <summary>
/// DBCaravanRank carries the same rank fields as CaravanRankInfo plus id, but every shared field
/// sits one tag higher. For example, userlv is tag 4 here and tag 3 there, while tag 3 here is
/// name. The bytes of one type therefore cannot be decoded as the other.
/// </summary>
[Serializable, ProtoContract]
public class DBCaravanRank
{
    [ProtoMember(4)]
    public int userlv;

    [ProtoMember(6)]
    public int rank;

    [ProtoMember(7)]
    public int merchantmoney;

    [ProtoMember(8)]
    public int caravanLv;

    [ProtoMember(1), DefaultValue("")]
    public string id = "";

    [ProtoMember(2), DefaultValue("")]
    public string uid = "";

    [ProtoMember(3), DefaultValue("")]
    public string name = "";

    [ProtoMember(5), DefaultValue("")]
    public string avatar = "";

    [ProtoMember(9), DefaultValue("")]
    public string title = "";

}

[Serializable, ProtoContract]
public class CaravanRankInfo
{
    [ProtoMember(3)]
    public int userlv;

    [ProtoMember(5)]
    public int rank;

    [ProtoMember(6)]
    public int merchantmoney;

    [ProtoMember(7)]
    public int caravanLv;

    [ProtoMember(1), DefaultValue("")]
    public string uid = "";

    [ProtoMember(2), DefaultValue("")]
    public string name = "";

    [ProtoMember(4), DefaultValue("")]
    public string avatar = "";

    [ProtoMember(8), DefaultValue("")]
    public string title = "";

}

[Serializable, ProtoContract]
public class CaravanGetListReq
{
}

[Serializable, ProtoContract]
public class CaravanGetListResp
{
    /// <summary>
    /// data has no initializer and may be null, in which case the response carries only
    /// taskTimeOut.
    /// </summary>
    [ProtoMember(1)]
    public DBCaravan data;

    [ProtoMember(2)]
    public bool taskTimeOut;

}

[Serializable, ProtoContract]
public class CaravanBuyOrSellReq
{
    [ProtoMember(1)]
    public int city;

    /// <summary>
    /// isBuy is tag 3 but is declared before items, which is tag 2. The single items map serves
    /// both directions of the trade, and this flag selects which one applies.
    /// </summary>
    [ProtoMember(3)]
    public bool isBuy;

    [ProtoMember(2)]
    [ProtoMap]
    public Dictionary<string, int> items = new Dictionary<string, int>();

}

[Serializable, ProtoContract]
public class CaravanBuyOrSellResp
{
    [ProtoMember(1)]
    public DBCaravan data;

}

[Serializable, ProtoContract]
public class CaravanGotoCityReq
{
    [ProtoMember(1)]
    public int city;

    [ProtoMember(2)]
    public int ticket;
}

[Serializable, ProtoContract]
public class CaravanGotoCityResp
{
    [ProtoMember(1)]
    public int curcity;

    [ProtoMember(2)]
    public bool newtask;

    [ProtoMember(3)]
    public int eventid;

}

[Serializable, ProtoContract]
public class CaravanGetStoryReq
{
    [ProtoMember(1)]
    public int cid;

    [ProtoMember(2)]
    public int citystory;

}

[Serializable, ProtoContract]
public class CaravanGetStoryResp
{
    [ProtoMember(1)]
    public int eventid;

    [ProtoMember(2)]
    public int taskid;

    [ProtoMember(3)]
    public long tasktime;

    [ProtoMember(4)]
    public bool bSuccess;

}

[Serializable, ProtoContract]
public class CaravanTaskCompletePush
{
    [ProtoMember(1)]
    public int eventid;

    [ProtoMember(2)]
    public int taskid;

    [ProtoMember(3)]
    public long tasktime;

    [ProtoMember(4)]
    public bool bSuccess;

    [ProtoMember(5)]
    public List<UserAtno> reward = new List<UserAtno>();

}

[Serializable, ProtoContract]
public class CaravanRankListReq
{
}

[Serializable, ProtoContract]
public class CaravanRankListResp
{
    [ProtoMember(1)]
    public List<CaravanRankInfo> list = new List<CaravanRankInfo>();

    [ProtoMember(2)]
    public CaravanRankInfo userinfo;
}

[Serializable, ProtoContract]
public class CaravanRefreshCityReq
{
}

[Serializable, ProtoContract]
public class CaravanRefreshCityResp
{
    /// <summary>
    /// citytime uses tag 3 yet comes first in the class. The two maps keep tags 1 and 2.
    /// </summary>
    [ProtoMember(3)]
    public long citytime;

    [ProtoMember(1)]
    [ProtoMap]
    public Dictionary<int, CityInfo> city = new Dictionary<int, CityInfo>();

    /// <summary>
    /// Oldprice starts with a capital letter, unlike the other members. The name only matters to C#
    /// code, since tag 2 is what travels.
    /// </summary>
    [ProtoMember(2)]
    [ProtoMap]
    public Dictionary<string, int> Oldprice = new Dictionary<string, int>();

}

[Serializable, ProtoContract]
public class CaravanGetRewardReq
{
    [ProtoMember(1)]
    public int lv;
}

[Serializable, ProtoContract]
public class CaravanGetRewardResp
{
    [ProtoMember(1)]
    [ProtoMap]
    public Dictionary<int, bool> reward = new Dictionary<int, bool>();

    [ProtoMember(2)]
    public List<UserAtno> anto = new List<UserAtno>();

}

[Serializable, ProtoContract]
public class DBCatchBugs
{
    [ProtoMember(3)]
    public int integral;

    [ProtoMember(4)]
    public int accruedintegral;

    [ProtoMember(8)]
    public int level;

    [ProtoMember(9)]
    public long weektime;

    [ProtoMember(1), DefaultValue("")]
    public string id = "";

    [ProtoMember(2), DefaultValue("")]
    public string uid = "";

    [ProtoMember(5)]
    [ProtoMap]
    public Dictionary<int, int> books = new Dictionary<int, int>();

    [ProtoMember(6)]
    [ProtoMap]
    public Dictionary<int, bool> weekaward = new Dictionary<int, bool>();

    [ProtoMember(7)]
    [ProtoMap]
    public Dictionary<int, bool> allaward = new Dictionary<int, bool>();

}

[Serializable, ProtoContract]
public class DBCatchBugsRules
{
    [ProtoMember(1)]
    public int skill;

    [ProtoMember(3)]
    public int headstart;
}

[Serializable, ProtoContract]
public class DBCatchBugsPlayer
{
    [ProtoMember(1)]
    public BaseUserInfo info;

    [ProtoMember(2)]
    public bool ready;

    [ProtoMember(3)]
    public bool isai;

    [ProtoMember(4)]
    public int score;

    [ProtoMember(5)]
    public int integral;

    [ProtoMember(6)]
    public int accruedintegral;

    [ProtoMember(7)]
    public int lastopencard;

    /// <summary>
    /// With IsPacked, all the ints are written as one length-delimited run instead of one tag per
    /// element. Protobuf readers accept either layout. An array has no initializer, so cards is
    /// null when the field is absent.
    /// </summary>
    [ProtoMember(8, IsPacked = true)]
    public int[] cards;

    [ProtoMember(9)]
    public int coiled;

    /// <summary>
    /// failnum is tag 11 but is declared ahead of books, which is tag 10.
    /// </summary>
    [ProtoMember(11)]
    public int failnum;

    [ProtoMember(10)]
    [ProtoMap]
    public Dictionary<int, int> books = new Dictionary<int, int>();

}

[Serializable, ProtoContract]
public class DBCatchBugsCard
{
    [ProtoMember(1)]
    public int id;

    [ProtoMember(2)]
    public int cid;

    [ProtoMember(3)]
    public int index;

    [ProtoMember(4)]
    public bool isopen;

}

/// <summary>
/// The room record holds two player slots, red and blue, with no initializers, so either can be
/// null. The two card lists, backup and card, start empty.
/// </summary>
[Serializable, ProtoContract]
public class DBCatchBugsRoom
{
    [ProtoMember(1), DefaultValue("")]
    public string rid = "";

    [ProtoMember(2)]
    public DBCatchBugsRules rules;

    [ProtoMember(3)]
    public DBCatchBugsPlayer red;

    [ProtoMember(4)]
    public DBCatchBugsPlayer blue;

    [ProtoMember(5)]
    public List<DBCatchBugsCard> backup = new List<DBCatchBugsCard>();

    [ProtoMember(6)]
    public List<DBCatchBugsCard> card = new List<DBCatchBugsCard>();

}

[Serializable, ProtoContract]
public class CatchbugsInfoReq
{
}

[Serializable, ProtoContract]
public class CatchbugsInfoResp
{
    [ProtoMember(1)]
    public DBCatchBugs info;

}

[Serializable, ProtoContract]
public class CatchbugsPassLevelReq
{
    [ProtoMember(1)]
    public int level;

    /// <summary>
    /// card is a packed int array and is null when the sender leaves it unset.
    /// </summary>
    [ProtoMember(2, IsPacked = true)]
    public int[] card;

}

[Serializable, ProtoContract]
public class CatchbugsPassLevelResp
{
    [ProtoMember(1)]
    public int level;

    [ProtoMember(2)]
    public int integral;

    [ProtoMember(6)]
    public int card;

}

[Serializable, ProtoContract]
public class CatchbugsAwardReq
{
    [ProtoMember(1)]
    public int atype;
}

[Serializable, ProtoContract]
public class CatchbugsAwardResp
{
    [ProtoMember(1)]
    public int atype;

    [ProtoMember(2)]
    public List<UserAtno> award = new List<UserAtno>();

    [ProtoMember(3)]
    [ProtoMap]
    public Dictionary<int, bool> awardmap = new Dictionary<int, bool>();

}

[Serializable, ProtoContract]
public class CatchbugsSingleGameReq
{
    [ProtoMember(1)]
    public DBCatchBugsRules rules;

}

[Serializable, ProtoContract]
public class CatchbugsSingleGameResp
{
}

[Serializable, ProtoContract]
public class CatchbugsGameReadyPush
{
    [ProtoMember(1), DefaultValue("")]
    public string servicePath = "";

    [ProtoMember(2)]
    public DBCatchBugsRoom room;

}

[Serializable, ProtoContract]
public class CatchbugsReadyReq
{
    [ProtoMember(1), DefaultValue("")]
    public string roomid = "";
}

[Serializable, ProtoContract]
public class CatchbugsReadyResp
{
    [ProtoMember(1), DefaultValue("")]
    public string roomid = "";

    [ProtoMember(2)]
    public bool issucc;

}

[Serializable, ProtoContract]
public class CatchbugsRoundStartPush
{
    [ProtoMember(1)]
    public int round;

    [ProtoMember(2), DefaultValue("")]
    public string handleplayer = "";

}

[Serializable, ProtoContract]
public class CatchbugsHandleReq
{
    [ProtoMember(1), DefaultValue("")]
    public string roomid = "";

    [ProtoMember(2)]
    public int index;

    [ProtoMember(3)]
    public int number;
}

[Serializable, ProtoContract]
public class CatchbugsHandleResp
{
}

[Serializable, ProtoContract]
public class CatchbugsOpenCardPush
{
    [ProtoMember(1), DefaultValue("")]
    public string roomid = "";

    [ProtoMember(2), DefaultValue("")]
    public string handleplayer = "";

    [ProtoMember(3)]
    public int index;

    [ProtoMember(4)]
    public int number;

    [ProtoMember(5)]
    public bool issucc;

    [ProtoMember(6)]
    public int coiled;

    [ProtoMember(7)]
    public int failed;

}

[Serializable, ProtoContract]
public class CatchbugsHandleEndReq
{
    [ProtoMember(1), DefaultValue("")]
    public string roomid = "";
}

[Serializable, ProtoContract]
public class CatchbugsHandleEndResp
{
}

/// <summary>
/// This push type also appears as the element type of CatchbugsRoundEndPush.changes. A round end
/// can therefore deliver several table changes that are encoded exactly like standalone pushes.
/// </summary>
[Serializable, ProtoContract]
public class CatchbugsTablesChangePush
{
    [ProtoMember(1)]
    public int changetype;

    [ProtoMember(2)]
    public List<DBCatchBugsCard> card = new List<DBCatchBugsCard>();

}

[Serializable, ProtoContract]
public class CatchbugsRoundEndPush
{
    [ProtoMember(1)]
    public List<CatchbugsTablesChangePush> changes = new List<CatchbugsTablesChangePush>();

}

[Serializable, ProtoContract]
public class CatchbugsGameOverPush
{
    [ProtoMember(1), DefaultValue("")]
    public string winuid = "";

    /// <summary>
    /// The game-over record stores the red and blue results as separate fields, in pairs on tags
    /// 2/3, 4/5 and 6/7, and winuid on tag 1.
    /// </summary>
    [ProtoMember(2)]
    public int redscene;

    [ProtoMember(3)]
    public int bluescene;

    [ProtoMember(4)]
    public int redintegral;

    [ProtoMember(5)]
    public int blueintegral;

    [ProtoMember(6)]
    public int redcard;

    [ProtoMember(7)]
    public int bluecard;

}

[Serializable, ProtoContract]
public class DBChat
{
    [ProtoMember(1), DefaultValue("")]
    public string id = "";

    /// <summary>
    /// channel and ctype are enums, which protobuf-net encodes as varints of their numeric values.
    /// Renumbering an enum member changes how stored chats decode.
    /// </summary>
    [ProtoMember(2)]
    public ChatChannel channel;

    [ProtoMember(3)]
    public ChatType ctype;

    [ProtoMember(4)]
    public BaseUserInfo suser;

    [ProtoMember(5), DefaultValue("")]
    public string ruid = "";

    [ProtoMember(6)]
    public int channelId;

    [ProtoMember(7), DefaultValue("")]
    public string unionId = "";

    [ProtoMember(8), DefaultValue("")]
    public string stag = "";

    [ProtoMember(9), DefaultValue("")]
    public string content = "";

    [ProtoMember(10)]
    public long ctime;

    [ProtoMember(11)]
    public long appendInt;

    [ProtoMember(12), DefaultValue("")]
    public string appendStr = "";

    /// <summary>
    /// appendBool is declared as a string and behaves like the other DefaultValue("") strings.
    /// </summary>
    [ProtoMember(13), DefaultValue("")]
    public string appendBool = "";

    /// <summary>
    /// appendBytes is written as a length-delimited bytes field and has no initializer, so it is
    /// null when absent.
    /// </summary>
    [ProtoMember(14)]
    public byte[] appendBytes;

    [ProtoMember(15)]
    public bool display;

    /// <summary>
    /// appendStrs is the only list in DBChat, and it is initialized empty like the other
    /// collections.
    /// </summary>
    [ProtoMember(16)]
    public List<string> appendStrs = new List<string>();

}

[Serializable, ProtoContract]
public class ChatMessagePush
{
    [ProtoMember(1)]
    public DBChat chat;

}

[Serializable, ProtoContract]
public class ChatGetListReq
{
    [ProtoMember(1)]
    public ChatChannel channel;

    [ProtoMember(2)]
    public int channelId;

    [ProtoMember(3), DefaultValue("")]
    public string unionId = "";
}

[Serializable, ProtoContract]
public class ChatGetListResp
{
    [ProtoMember(1)]
    public List<DBChat> chats = new List<DBChat>();

}

[Serializable, ProtoContract]
public class ChatSendReq
{
    /// <summary>
    /// The ChatSendReq tags go 1, 4, 5 and onward. Numbers 2 and 3 are not used by any member here.
    /// </summary>
    [ProtoMember(1)]
    public BaseUserInfo suser;

    [ProtoMember(4)]
    public ChatChannel channel;

    [ProtoMember(5), DefaultValue("")]
    public string targetId = "";

    [ProtoMember(6)]
    public ChatType ctype;

    [ProtoMember(7), DefaultValue("")]
    public string content = "";

    [ProtoMember(8)]
    public long appendInt;

    [ProtoMember(9), DefaultValue("")]
    public string appendStr = "";

    [ProtoMember(10), DefaultValue("")]
    public string appendBool = "";

    [ProtoMember(11)]
    public byte[] appendBytes;

}

[Serializable, ProtoContract]
public class ChatSendResp
{
    [ProtoMember(1)]
    public bool issucc;

}

[Serializable, ProtoContract]
public class DBCombatUser
{
    [ProtoMember(1), DefaultValue("")]
    public string id = "";

    [ProtoMember(2), DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// level maps an int key to a nested DBCombatLevel, which has its own int id field at tag 1.
    /// </summary>
    [ProtoMember(3)]
    [ProtoMap]
    public Dictionary<int, DBCombatLevel> level = new Dictionary<int, DBCombatLevel>();

}

[Serializable, ProtoContract]
public class DBCombatLevel
{
    [ProtoMember(1)]
    public int id;

    /// <summary>
    /// data is a string-to-string map, so any typed values inside it are carried as text.
    /// </summary>
    [ProtoMember(2)]
    [ProtoMap]
    public Dictionary<string, string> data = new Dictionary<string, string>();

    /// <summary>
    /// passmanster and passdrop are packed int arrays and are null when they are not sent.
    /// </summary>
    [ProtoMember(3, IsPacked = true)]
    public int[] passmanster;

    [ProtoMember(4, IsPacked = true)]
    public int[] passdrop;

    /// <summary>
    /// The DBCombatLevel tags jump from 4 to 7 and 8, so numbers 5 and 6 are unused in this class.
    /// </summary>
    [ProtoMember(7)]
    public int Progress;

	[ProtoMember(8)]
	public int pass;
}

[Serializable, ProtoContract]
public class CombatInReq
{
    [ProtoMember(1)]
    public int level;
}

[Serializable, ProtoContract]
public class CombatInResp
{
    [ProtoMember(1)]
    public DBCombatLevel level;

}

/// <summary>
/// CombatAskReq has the same single int level on tag 1 as CombatInReq, so the two produce identical
/// bytes for the same value.
/// </summary>
[Serializable, ProtoContract]
public class CombatAskReq
{
    [ProtoMember(1)]
    public int level;
}
