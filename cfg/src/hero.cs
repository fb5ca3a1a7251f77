/*
 * Defines the protobuf-net contracts for heroes: stored records (DBHero, DBHeroRecord,
 * DBHeroTalent, DBHeroDrawRecord) and the request, response and push messages that carry them.
 * Most requests name a hero by a string id, and the strengthen, awaken, lock and get-specified
 * responses return a full DBHero, so any field added to DBHero travels in each of those replies.
 * Card drawing goes through HeroDrawCardReq, which answers with AtnoData groups plus a
 * DBHeroRecord; the save, select and floor replies also hand back that record. protobuf-net maps
 * each public field by its tag number, ints use varint encoding, zero and empty values are left
 * off the wire, and collections start non-null.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

/// <summary>
/// Full hero state, embedded as the hero field of several responses and in the lists of
/// HeroInfoResp, HeroListResp and HeroChangePush; its tags run from 1 to 35 with no gaps.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBHero")]
public class DBHero
{
  /// <summary>
  /// id, uid and heroID are three distinct string identifiers under tags 1 to 3; each defaults to
  /// empty and is omitted from the wire while empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"heroID", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroID = "";
  /// <summary>
  /// star, lv and exp are varint ints, each omitted when zero, so a hero decoded without them
  /// reports 0 for all three.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int star;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lv;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int exp;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"juexingLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int juexingLv;
  /// <summary>
  /// captainSkill is a single int, while the skill fields that follow are lists of SkillData
  /// messages.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"captainSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int captainSkill;
  /// <summary>
  /// Repeated SkillData; DBHero has five such lists (normalSkill, equipSkill, awakenskill,
  /// talentskill, exclusiveSkill), and each one is decoded by appending to its initialized empty
  /// list.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, Name = @"normalSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<SkillData> normalSkill = new List<SkillData>();

  /// <summary>
  /// An int-to-int map written as key/value entries; DBHero carries seven maps of this shape:
  /// property, addProperty, juexProperty, talentProperty, horoscopeProperty, fetters and
  /// exclusiveProperty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(10, Name = @"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> property = new Dictionary<int, int>();

  /// <summary>
  /// Keyed by int here, whereas HeroPropertyPush sends its property and addProperty maps keyed by
  /// string, so the two classes do not share a key type for these maps.
  /// </summary>
  [global::ProtoBuf.ProtoMember(11, Name = @"addProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> addProperty = new Dictionary<int, int>();

  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"cardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int cardType;
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"curSkin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int curSkin;
  /// <summary>
  /// The only array member: IsPacked writes all ids as one length-delimited block, and unlike the
  /// lists it has no initializer, so skins stays null when no ids arrive.
  /// </summary>
  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"skins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
  public int[] skins;
  /// <summary>
  /// A bool is written as varint 1 and left off when false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"block", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool block;
  /// <summary>
  /// Each equipment id is a separate repeated string entry; order is kept as listed.
  /// </summary>
  [global::ProtoBuf.ProtoMember(16, Name = @"equipID", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<string> equipID = new List<string>();

  [global::ProtoBuf.ProtoMember(17, Name = @"juexProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> juexProperty = new Dictionary<int, int>();

  /// <summary>
  /// Enum encoded as a varint of its underlying value; zero is not written, so an absent status
  /// decodes to (HeroType)0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public HeroType status;
  [global::ProtoBuf.ProtoMember(19, Name = @"suits", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<DB_EquipmentSuit> suits = new List<DB_EquipmentSuit>();

  [global::ProtoBuf.ProtoMember(20, Name = @"talentProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> talentProperty = new Dictionary<int, int>();

  [global::ProtoBuf.ProtoMember(21, Name = @"equipSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<SkillData> equipSkill = new List<SkillData>();

  [global::ProtoBuf.ProtoMember(22, Name = @"horoscopeProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> horoscopeProperty = new Dictionary<int, int>();

  [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"fulllvenr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int fulllvenr;
  /// <summary>
  /// Empty string is the default and is not written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"kongfuUid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string kongfuUid = "";
  [global::ProtoBuf.ProtoMember(25, Name = @"fetters", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> fetters = new Dictionary<int, int>();

  [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"sameCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int sameCount;
  [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"ispasson", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool ispasson;
  [global::ProtoBuf.ProtoMember(28, Name = @"awakenskill", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<SkillData> awakenskill = new List<SkillData>();

  [global::ProtoBuf.ProtoMember(29, Name = @"talentskill", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<SkillData> talentskill = new List<SkillData>();

  /// <summary>
  /// fightvalue travels as a sent value; nothing in this contract recomputes it from the property
  /// maps on decode.
  /// </summary>
  [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"fightvalue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int fightvalue;
  /// <summary>
  /// Another string id, distinct from heroID and kongfuUid; empty is omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"exclusiveid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string exclusiveid = "";
  [global::ProtoBuf.ProtoMember(32, Name = @"exclusiveProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> exclusiveProperty = new Dictionary<int, int>();

  [global::ProtoBuf.ProtoMember(33, Name = @"exclusiveSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<SkillData> exclusiveSkill = new List<SkillData>();

  /// <summary>
  /// int-to-bool maps; an entry whose value is false still has its key written, so a key present
  /// with false decodes differently from an absent key.
  /// </summary>
  [global::ProtoBuf.ProtoMember(34, Name = @"lvreward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, bool> lvreward = new Dictionary<int, bool>();

  /// <summary>
  /// Same int-to-bool map shape as lvreward, under its own tag 35.
  /// </summary>
  [global::ProtoBuf.ProtoMember(35, Name = @"awakenreward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, bool> awakenreward = new Dictionary<int, bool>();
}

/// <summary>
/// Per-uid draw state; its tags jump from 8 to 11, which the encoding allows because only the
/// numbers themselves identify fields.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBHeroRecord")]
public class DBHeroRecord
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// long with TwosComplement is an int64 varint; a zero mtime is omitted and decodes as 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long mtime;
  /// <summary>
  /// drawcount, totalcount and daycount (tags 4, 7 and 8) are separate int counters; the contract
  /// keeps no relation between them.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"drawcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int drawcount;
  /// <summary>
  /// condition and star5Hero are keyed by string, unlike the int-keyed maps from tag 11 on.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, Name = @"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<string, int> condition = new Dictionary<string, int>();
  [global::ProtoBuf.ProtoMember(6, Name = @"star5Hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<string, int> star5Hero = new Dictionary<string, int>();
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"totalcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int totalcount;
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"daycount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int daycount;
  /// <summary>
  /// race, baodi4, baodi5 and count are four int-to-int maps of one shape, told apart only by tags
  /// 11 to 14.
  /// </summary>
  [global::ProtoBuf.ProtoMember(11, Name = @"race", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> race = new Dictionary<int, int>();

  [global::ProtoBuf.ProtoMember(12, Name = @"baodi4", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> baodi4 = new Dictionary<int, int>();

  [global::ProtoBuf.ProtoMember(13, Name = @"baodi5", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> baodi5 = new Dictionary<int, int>();

  [global::ProtoBuf.ProtoMember(14, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> count = new Dictionary<int, int>();

  /// <summary>
  /// int-to-bool map with the same shape as HeroPeachRewardResp.peach.
  /// </summary>
  [global::ProtoBuf.ProtoMember(15, Name = @"peach", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, bool> peach = new Dictionary<int, bool>();

  /// <summary>
  /// limit and wish are string-to-long maps, each followed by a single string field, limitHero and
  /// wishHero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(16, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<string, long> limit = new Dictionary<string, long>();

  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"limitHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string limitHero = "";
  [global::ProtoBuf.ProtoMember(18, Name = @"wish", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<string, long> wish = new Dictionary<string, long>();

  [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"wishHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string wishHero = "";
  /// <summary>
  /// peachreward, newcomplete and uphero are bools left off the wire when false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"peachreward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool peachreward;
  [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"newcomplete", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool newcomplete;
  [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"selectcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int selectcount;
  /// <summary>
  /// cur, rst1 and rst2 are three string lists of identical shape under tags 23 to 25; each decodes
  /// to an empty list when nothing was sent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(23, Name = @"cur", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<string> cur = new List<string>();

  [global::ProtoBuf.ProtoMember(24, Name = @"rst1", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<string> rst1 = new List<string>();

  [global::ProtoBuf.ProtoMember(25, Name = @"rst2", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<string> rst2 = new List<string>();

  [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"uphero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool uphero;
  /// <summary>
  /// upherocount is a varint int omitted at zero, separate from the uphero flag above it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"upherocount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int upherocount;
}

/// <summary>
/// Talent state for one hero: heroId names the hero and talent maps int keys to int values;
/// returned whole by HeroTalentLearnResp and HeroTalentResetResp and listed by HeroTalentListResp.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBHeroTalent")]
public class DBHeroTalent
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroId = "";
  [global::ProtoBuf.ProtoMember(4, Name = @"talent", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> talent = new Dictionary<int, int>();
}

/// <summary>
/// One draw entry: unlike DBHeroTalent.heroId, heroId here is a list, so a single entry can hold
/// several ids alongside drawtype and a long ctime.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBHeroDrawRecord")]
public class DBHeroDrawRecord
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  [global::ProtoBuf.ProtoMember(3, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<string> heroId = new List<string>();

  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"drawtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int drawtype;
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ctime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long ctime;
}

/// <summary>
/// Asks by uid for a set of hero ids; an empty heroId list is not written, so the receiver sees an
/// empty list.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroInfoReq")]
public class HeroInfoReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  [global::ProtoBuf.ProtoMember(2, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<string> heroId = new List<string>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroInfoResp")]
public class HeroInfoResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// The @ only escapes the C# keyword; the wire name given in Name stays base.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name = @"base", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<DBHero> @base = new List<DBHero>();
}

/// <summary>
/// Has no fields and encodes to zero bytes; HeroListResp answers with a list of DBHero.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroListReq")]
public class HeroListReq
{
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroListResp")]
public class HeroListResp
{
  [global::ProtoBuf.ProtoMember(1, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<DBHero> list = new List<DBHero>();
}

/// <summary>
/// Key under tag 1 and Value under tag 2 give the same layout as one entry that ProtoMap writes for
/// a Dictionary&lt;string, int&gt;, such as HeroStrengthenUplvReq.item.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MapStringInt32")]
public class MapStringInt32
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Key", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string Key = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int Value;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroStrengthenUplvReq")]
public class HeroStrengthenUplvReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroObjID", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroObjID = "";
  /// <summary>
  /// String-keyed int map; an empty map writes nothing and decodes to the initialized empty
  /// dictionary.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<string, int> item = new Dictionary<string, int>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroStrengthenUplvResp")]
public class HeroStrengthenUplvResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHero hero;
  /// <summary>
  /// Repeated UserAtno; an empty list is not written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name = @"atno", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<UserAtno> atno = new List<UserAtno>();
}

/// <summary>
/// Carries only the hero id; its response returns just the updated DBHero.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroStrengthenUpStarReq")]
public class HeroStrengthenUpStarReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroObjID", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroObjID = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroStrengthenUpStarResp")]
public class HeroStrengthenUpStarResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHero hero;
}

/// <summary>
/// Same two fields under the same tags as HeroStrengthenUplvReq, so the bytes of one decode as the
/// other and only the message type tells them apart.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroStrengthenUpSkillReq")]
public class HeroStrengthenUpSkillReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroObjID", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroObjID = "";
  [global::ProtoBuf.ProtoMember(2, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<string, int> item = new Dictionary<string, int>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroStrengthenUpSkillResp")]
public class HeroStrengthenUpSkillResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHero hero;
}

/// <summary>
/// A single string under tag 1, the same layout as HeroStrengthenUpStarReq, HeroLockReq and
/// HeroTalentResetReq.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroAwakenReq")]
public class HeroAwakenReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroObjID", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroObjID = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroAwakenResp")]
public class HeroAwakenResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHero hero;
  /// <summary>
  /// The reward list is empty rather than null when none is sent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<UserAtno> reward = new List<UserAtno>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroPropertyPush")]
public class HeroPropertyPush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroId = "";
  /// <summary>
  /// Keyed by string, unlike the int-keyed property maps on DBHero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name = @"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<string, int> property = new Dictionary<string, int>();

  [global::ProtoBuf.ProtoMember(3, Name = @"addProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<string, int> addProperty = new Dictionary<string, int>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroLockReq")]
public class HeroLockReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroid = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroLockResp")]
public class HeroLockResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHero hero;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroGetSpecifiedReq")]
public class HeroGetSpecifiedReq
{
  /// <summary>
  /// Amount, star and lv are varint ints, each omitted at zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int Amount;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int star;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lv;
  /// <summary>
  /// Declared last but carries tag 1; protobuf-net identifies and orders members by tag, so
  /// declaration order does not affect the bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroCoinfigID", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroCoinfigID = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroGetSpecifiedResp")]
public class HeroGetSpecifiedResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHero hero;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroDrawCardReq")]
public class HeroDrawCardReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"drawType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int drawType;
  /// <summary>
  /// drawType, drawCount and consume are omitted when zero, so a drawCount of 0 and an absent
  /// drawCount decode the same.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"drawCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int drawCount;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int consume;
}

/// <summary>
/// A repeated field cannot itself hold repeated fields, so groups of UserAtno are nested through
/// this message; HeroDrawCardResp.data and HeroSelectCardResp.atno are lists of it.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AtnoData")]
public class AtnoData
{
  [global::ProtoBuf.ProtoMember(1, Name = @"atno", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<UserAtno> atno = new List<UserAtno>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroDrawCardResp")]
public class HeroDrawCardResp
{
  [global::ProtoBuf.ProtoMember(1, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<AtnoData> data = new List<AtnoData>();

  /// <summary>
  /// Single nested message; null when absent, since it has no initializer.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"wish", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public UserAtno wish;
  /// <summary>
  /// Carries the full DBHeroRecord, including every map and list it holds.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHeroRecord record;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroChangePush")]
public class HeroChangePush
{
  /// <summary>
  /// Same single-list layout as HeroListResp, under the same tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<DBHero> list = new List<DBHero>();
}

/// <summary>
/// Has no fields and encodes to zero bytes; the response returns a DBHeroRecord.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroDrawCardFloorReq")]
public class HeroDrawCardFloorReq
{
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroDrawCardFloorResp")]
public class HeroDrawCardFloorResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHeroRecord record;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroFusionReq")]
public class HeroFusionReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroId = "";
  /// <summary>
  /// String-keyed int map; ProtoMap writes one key/value entry per dictionary entry.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name = @"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<string, int> heros = new Dictionary<string, int>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroFusionResp")]
public class HeroFusionResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroid = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroTalentListReq")]
public class HeroTalentListReq
{
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroTalentListResp")]
public class HeroTalentListResp
{
  /// <summary>
  /// Because Name is given explicitly, renaming the C# field changes neither the tag nor the schema
  /// name telnet.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name = @"telnet", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<DBHeroTalent> telnet = new List<DBHeroTalent>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroTalentLearnReq")]
public class HeroTalentLearnReq
{
  /// <summary>
  /// talentID is a varint int, objId and heroid are strings, all omitted when zero or empty.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"talentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int talentID;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"objId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string objId = "";
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"heroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroid = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroTalentLearnResp")]
public class HeroTalentLearnResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"telnet", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHeroTalent telnet;
  /// <summary>
  /// talentID repeats the request's value under tag 2, next to the DBHeroTalent under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"talentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int talentID;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroTalentResetReq")]
public class HeroTalentResetReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"objId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string objId = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroTalentResetResp")]
public class HeroTalentResetResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"telnet", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHeroTalent telnet;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroBuyReq")]
public class HeroBuyReq
{
  /// <summary>
  /// buyType and buyCount are varint ints omitted at zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyType;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyCount;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroBuyResp")]
public class HeroBuyResp
{
  /// <summary>
  /// false is the default and is not written, so a response with no IsSucc on the wire decodes as
  /// false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"IsSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool IsSucc;
  /// <summary>
  /// Tags go from 1 to 3; onebuy and tenbuy are separate int values.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"onebuy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int onebuy;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"tenbuy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int tenbuy;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroFirstGetPush")]
public class HeroFirstGetPush
{
  /// <summary>
  /// Repeated string ids; an empty list writes nothing.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<string> heroId = new List<string>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroPeachRewardReq")]
public class HeroPeachRewardReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rewardCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rewardCid;
  /// <summary>
  /// bAllGet is left off the wire when false and decodes as false if absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bAllGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool bAllGet;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroPeachRewardResp")]
public class HeroPeachRewardResp
{
  /// <summary>
  /// int-to-bool map; a key present with false is kept as an entry.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name = @"peach", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, bool> peach = new Dictionary<int, bool>();

  [global::ProtoBuf.ProtoMember(2, Name = @"atno", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<UserAtno> atno = new List<UserAtno>();
}

/// <summary>
/// Same fields under the same tags as HeroAppointHeroResp, so request and response bytes share one
/// layout.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroAppointHeroReq")]
public class HeroAppointHeroReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"drawType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int drawType;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroid = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroAppointHeroResp")]
public class HeroAppointHeroResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"drawType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int drawType;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroid = "";
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroSaveCardReq")]
public class HeroSaveCardReq
{
  /// <summary>
  /// An index of 0 is not written and decodes as 0; HeroSelectCardReq has the same single-int
  /// layout.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroSaveCardResp")]
public class HeroSaveCardResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHeroRecord record;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroSelectCardReq")]
public class HeroSelectCardReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroSelectCardResp")]
public class HeroSelectCardResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBHeroRecord record;
  /// <summary>
  /// List of AtnoData groups, each wrapping its own UserAtno list.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name = @"atno", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<AtnoData> atno = new List<AtnoData>();
}

/// <summary>
/// Has no fields and encodes to zero bytes; the response returns a list of DBHeroDrawRecord.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroDrawRecordReq")]
public class HeroDrawRecordReq
{
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroDrawRecordResp")]
public class HeroDrawRecordResp
{
  [global::ProtoBuf.ProtoMember(1, Name = @"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<DBHeroDrawRecord> record = new List<DBHeroDrawRecord>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroLvRewardReq")]
public class HeroLvRewardReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string heroid = "";
  /// <summary>
  /// index is a varint int; an index of 0 is not written, so it cannot be told from an absent
  /// index.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index;
}
