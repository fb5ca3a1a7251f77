/*
 * Defines protobuf-net data contracts for requests, responses, a push message and stored records
 * used by several game features: hero reward claims, the horoscope node tree, hunting bosses and
 * their ranks, the integral boss, the island, and the item inventory. Each class is a plain holder
 * of public fields with no methods, and each field's ProtoMember number is its tag on the wire.
 * The DB-prefixed records are not sent alone; they travel nested inside responses such as
 * HoroscopeInfoResp, HuntingGetListResp, IntegralGetListResp and IsLandInfoResp. Most list and
 * dictionary fields start non-null, while nested messages and int arrays start null.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using System.Collections.Generic;

  #region Messages
  /// <summary>
  /// HeroLvRewardResp and HeroAwakenRewardResp have the same field types under the same tags 1 to
  /// 3, so the same bytes decode as either; only the message type the receiver picks keeps them
  /// apart.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HeroLvRewardResp
  {
    /// <summary>
    /// DefaultValue("") tells protobuf-net not to write the field while it equals the empty string.
    /// Because the initializer is also "", a reader that finds the tag absent still gets "" rather
    /// than null; if the two ever differ, an empty heroid would arrive as the initializer's value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroid = "";
    /// <summary>
    /// ProtoMap writes the dictionary as a protobuf map, one key/value entry per pair, so an empty
    /// dictionary writes nothing and reads back empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, bool> lvreward = new Dictionary<int, bool>();
    /// <summary>
    /// The list is created up front, so an empty list writes no entries and a reader still gets an
    /// empty list rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3)]
    public List<UserAtno> atno = new List<UserAtno>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HeroAwakenRewardReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroid = "";
    /// <summary>
    /// protobuf-net does not write an int that equals 0, and a missing tag leaves the field at 0,
    /// so index 0 and an unset index look the same to the receiver.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public int index;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HeroAwakenRewardResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroid = "";
    [global::ProtoBuf.ProtoMember(2)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, bool> awakenreward = new Dictionary<int, bool>();
    [global::ProtoBuf.ProtoMember(3)]
    public List<UserAtno> atno = new List<UserAtno>();
  }

  /// <summary>
  /// Stored horoscope record returned whole by HoroscopeInfoResp and HoroscopeResetResp; nodes maps
  /// one int key to one int value, and consume lists UserAssets entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class DBHoroscope
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, int> nodes = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMember(4)]
    public List<UserAssets> consume = new List<UserAssets>();
    /// <summary>
    /// A long written as a varint; 0 is not written, like the ints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5)]
    public long lastrest;
  }

  /// <summary>
  /// Carries no fields, so it encodes to an empty payload; only its type says what is asked.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HoroscopeInfoReq
  {
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HoroscopeInfoResp
  {
    /// <summary>
    /// No initializer, so info stays null when the tag is missing from the payload.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public DBHoroscope info;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HoroscopeUpgradeReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int nid;
  }

  /// <summary>
  /// Sends nid back with lv, one int key and one int value, the same shape as a single entry of
  /// DBHoroscope.nodes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HoroscopeUpgradeResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int nid;
    [global::ProtoBuf.ProtoMember(2)]
    public int lv;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HoroscopeResetReq
  {
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HoroscopeResetResp
  {
    /// <summary>
    /// A bool false is not written, so a reader cannot tell false from a missing field; both read
    /// as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public bool issucc;
    [global::ProtoBuf.ProtoMember(2)]
    public DBHoroscope info;
    [global::ProtoBuf.ProtoMember(3)]
    public List<UserAssets> award = new List<UserAssets>();
  }

  /// <summary>
  /// Stored hunting record; boss and ps are keyed by int, while bossTime is keyed by string, so its
  /// entries cannot be looked up with the same int keys.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class DBHunting
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, int> boss = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMember(4)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, int> bossTime = new Dictionary<string, int>();
    [global::ProtoBuf.ProtoMember(5)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, int> ps = new Dictionary<int, int>();
  }

  /// <summary>
  /// data maps an int key to a HuntingData value, each with its own costime and line maps.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class DBHuntingRecord
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
    [global::ProtoBuf.ProtoMember(3)]
    public BaseUserInfo uinfo;
    [global::ProtoBuf.ProtoMember(4)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, HuntingData> data = new Dictionary<int, HuntingData>();
  }

  /// <summary>
  /// Tags start at 2 and uinfo sits at 21; the numbers, not the declaration order, place each field
  /// on the wire, so they must match the peer's contract exactly.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class DBHuntingRank
  {
    [global::ProtoBuf.ProtoMember(2)]
    public LineData line;
    [global::ProtoBuf.ProtoMember(3)]
    public int difficulty;
    [global::ProtoBuf.ProtoMember(4)]
    public int bosstype;
    [global::ProtoBuf.ProtoMember(5)]
    public int costtime;
    [global::ProtoBuf.ProtoMember(21)]
    public BaseUserInfo uinfo;
  }

  /// <summary>
  /// costime and line are both keyed by int but are separate maps, so a key present in one need not
  /// be present in the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingData
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, int> costime = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMember(2)]
    public int maxnandu;
    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, LineData> line = new Dictionary<int, LineData>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingGetListReq
  {
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingGetListResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public DBHunting data;
  }

  /// <summary>
  /// Asks for one challenge by bossType and difficulty, with the battle formation as a nested
  /// message that stays null when not sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingChallengeReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int bossType;
    [global::ProtoBuf.ProtoMember(2)]
    public int difficulty;
    [global::ProtoBuf.ProtoMember(3)]
    public BattleFormation battle;
    [global::ProtoBuf.ProtoMember(4)]
    public bool autoBuy;
  }

  /// <summary>
  /// Sends back bossType and difficulty beside the BattleInfo, letting a reply be paired with the
  /// request's fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingChallengeResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public BattleInfo info;
    [global::ProtoBuf.ProtoMember(2)]
    public int bossType;
    [global::ProtoBuf.ProtoMember(3)]
    public int difficulty;
  }

  /// <summary>
  /// Completes a hunting challenge: repeats bossType and difficulty from HuntingChallengeReq and
  /// adds the BattleReport and the star values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingChallengeOverReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int bossType;
    [global::ProtoBuf.ProtoMember(2)]
    public int difficulty;
    [global::ProtoBuf.ProtoMember(3)]
    public BattleReport report;
    /// <summary>
    /// IsPacked writes every element in one length-delimited block. With no initializer, star is
    /// null when absent; an empty array writes nothing and so also reads back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsPacked = true)]
    public int[] star;
    [global::ProtoBuf.ProtoMember(5)]
    public bool auto;
  }

  /// <summary>
  /// Returns the updated DBHunting along with asset entries, a list of strings and a map from
  /// string keys to int values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingChallengeOverResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public DBHunting data;
    [global::ProtoBuf.ProtoMember(2)]
    public List<UserAtno> asset = new List<UserAtno>();
    [global::ProtoBuf.ProtoMember(3)]
    public List<string> sell = new List<string>();
    [global::ProtoBuf.ProtoMember(4)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, int> heroexp = new Dictionary<string, int>();
  }

  /// <summary>
  /// count of 0 is not written and reads back as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingBuyReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int count;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingBuyResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public DBHunting data;
  }

  /// <summary>
  /// The field is named boosType here while other messages use bossType; only the tag number goes
  /// on the wire, so the name has no effect on encoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingRankListReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int boosType;
    [global::ProtoBuf.ProtoMember(2)]
    public int nandu;
  }

  /// <summary>
  /// ranks and franks hold the same element type under tags 1 and 2; a reader tells them apart only
  /// by tag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingRankListResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public List<DBHuntingRank> ranks = new List<DBHuntingRank>();
    [global::ProtoBuf.ProtoMember(2)]
    public List<DBHuntingRank> franks = new List<DBHuntingRank>();
  }

  /// <summary>
  /// Names the boss bossId rather than bossType as in HuntingChallengeReq; isfailend false and
  /// sweepnum or sweepgroup 0 are not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingSweepReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int bossId;
    [global::ProtoBuf.ProtoMember(2)]
    public int difficulty;
    [global::ProtoBuf.ProtoMember(3)]
    public BattleFormation battle;
    [global::ProtoBuf.ProtoMember(4)]
    public int sweepnum;
    [global::ProtoBuf.ProtoMember(5)]
    public bool isfailend;
    [global::ProtoBuf.ProtoMember(6)]
    public int sweepgroup;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class HuntingSweepResp
  {
    /// <summary>
    /// One SweepResult per entry; an empty list reads back empty, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public List<SweepResult> result = new List<SweepResult>();
  }

  /// <summary>
  /// Stored integral boss record of 18 tagged fields, returned by the list, challenge-over and
  /// reward responses; several fields are maps keyed by int.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class DBIntegralBoss
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
    [global::ProtoBuf.ProtoMember(3)]
    public int itype;
    [global::ProtoBuf.ProtoMember(4)]
    public int count;
    /// <summary>
    /// cTime and etime are longs; 0 is not written and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5)]
    public long cTime;
    [global::ProtoBuf.ProtoMember(6)]
    public long etime;
    [global::ProtoBuf.ProtoMember(7)]
    public int hid;
    [global::ProtoBuf.ProtoMember(8)]
    public int maxscore;
    [global::ProtoBuf.ProtoMember(9)]
    public int totalscore;
    [global::ProtoBuf.ProtoMember(10)]
    public int reward1;
    [global::ProtoBuf.ProtoMember(11)]
    public int reward2;
    [global::ProtoBuf.ProtoMember(12)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, int> buff = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMember(13)]
    public int nandu;
    [global::ProtoBuf.ProtoMember(14)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, int> score = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMember(15)]
    public BaseUserInfo uinfo;
    [global::ProtoBuf.ProtoMember(16)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, LineData> line = new Dictionary<int, LineData>();
    [global::ProtoBuf.ProtoMember(17)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, int> achieve = new Dictionary<int, int>();
    /// <summary>
    /// Each value is a FreightBuff message wrapping one packed int array; the wrapper is needed
    /// because a protobuf map value cannot itself be a repeated field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, FreightBuff> carrybuff = new Dictionary<int, FreightBuff>();
  }

  /// <summary>
  /// Holds a single packed int array; buff is null until set or read, even when the wrapper itself
  /// is present.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class FreightBuff
  {
    [global::ProtoBuf.ProtoMember(1, IsPacked = true)]
    public int[] buff;
  }

  /// <summary>
  /// One rank entry per player; buff is a packed array that stays null when absent, unlike the map
  /// form used in DBIntegralBoss.buff.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class DBIntegralRank
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2)]
    public BaseUserInfo uinfo;
    [global::ProtoBuf.ProtoMember(3)]
    public int nandu;
    [global::ProtoBuf.ProtoMember(4)]
    public int score;
    [global::ProtoBuf.ProtoMember(5)]
    public LineData line;
    [global::ProtoBuf.ProtoMember(6, IsPacked = true)]
    public int[] buff;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralGetListReq
  {
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralGetListResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public DBIntegralBoss data;
  }

  /// <summary>
  /// nandu, battle formation and a packed buff array; an empty or null buff both send nothing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralChallengeReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int nandu;
    [global::ProtoBuf.ProtoMember(2)]
    public BattleFormation battle;
    [global::ProtoBuf.ProtoMember(3, IsPacked = true)]
    public int[] buff;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralChallengeResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public BattleInfo info;
    [global::ProtoBuf.ProtoMember(2)]
    public int nandu;
  }

  /// <summary>
  /// Completes an integral challenge: repeats nandu and adds the BattleReport.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralChallengeOverReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int nandu;
    [global::ProtoBuf.ProtoMember(2)]
    public BattleReport report;
  }

  /// <summary>
  /// Returns the updated DBIntegralBoss together with atno entries and a map from string keys to
  /// int values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralChallengeOverResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public DBIntegralBoss data;
    [global::ProtoBuf.ProtoMember(2)]
    public List<UserAtno> atno = new List<UserAtno>();
    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, int> heroexp = new Dictionary<string, int>();
  }

  /// <summary>
  /// itype 0 is not written and arrives as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralGetRewardReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int itype;
  }

  /// <summary>
  /// award uses tag 4 and no field here uses 2 or 3; the tag must stay 4 to match the peer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralGetRewardResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public DBIntegralBoss data;
    [global::ProtoBuf.ProtoMember(4)]
    public List<UserAtno> award = new List<UserAtno>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralRankListReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int nandu;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralRankListResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public List<DBIntegralRank> ranks = new List<DBIntegralRank>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralGetAchieveReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int id;
  }

  /// <summary>
  /// id is sent back beside the award list so the reply can be paired with
  /// IntegralGetAchieveReq.id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IntegralGetAchieveResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int id;
    [global::ProtoBuf.ProtoMember(2)]
    public List<UserAtno> award = new List<UserAtno>();
  }

  /// <summary>
  /// Stored island record: opentime and endtime longs, a hero shop list, islands keyed by int with
  /// DBIslandItem values, and an int-to-int nodes map.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class DBIsland
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
    [global::ProtoBuf.ProtoMember(3)]
    public long opentime;
    [global::ProtoBuf.ProtoMember(4)]
    public long endtime;
    [global::ProtoBuf.ProtoMember(5)]
    public List<DBIslandShopItem> heroshop = new List<DBIslandShopItem>();
    [global::ProtoBuf.ProtoMember(6)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, DBIslandItem> islands = new Dictionary<int, DBIslandItem>();
    [global::ProtoBuf.ProtoMember(7)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, int> nodes = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMember(8)]
    public int freeprogress;
    [global::ProtoBuf.ProtoMember(9)]
    public int payprogress;
    /// <summary>
    /// false is not written; absent and false read the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10)]
    public bool vip;
    [global::ProtoBuf.ProtoMember(11)]
    public int refreshed;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class DBIslandShopItem
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cid = "";
    [global::ProtoBuf.ProtoMember(2)]
    public int buy;
  }

  /// <summary>
  /// pos is declared before level but carries tag 3; declaration order has no bearing on the wire,
  /// which is keyed by tag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class DBIslandItem
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int id;
    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string pos = "";
    [global::ProtoBuf.ProtoMember(2)]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<int, int> level = new Dictionary<int, int>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandInfoReq
  {
  }

  /// <summary>
  /// Returns the DBIsland record alongside a list of DBHero entries that starts empty, not null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandInfoResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public DBIsland info;
    [global::ProtoBuf.ProtoMember(2)]
    public List<DBHero> heros = new List<DBHero>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandBattleReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int level;
    [global::ProtoBuf.ProtoMember(2)]
    public BattleFormation battle;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandBattleResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int level;
    [global::ProtoBuf.ProtoMember(2)]
    public BattleInfo info;
  }

  /// <summary>
  /// level and awardId are echoed by IsLandCompleteResp; pos is a string like DBIslandItem.pos and
  /// is not written while empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandCompleteReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int level;
    [global::ProtoBuf.ProtoMember(2)]
    public int awardId;
    [global::ProtoBuf.ProtoMember(3)]
    public BattleReport report;
    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string pos = "";
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandCompleteResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int level;
    [global::ProtoBuf.ProtoMember(2)]
    public int awardId;
    [global::ProtoBuf.ProtoMember(3)]
    public List<UserAtno> award = new List<UserAtno>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandRefresHeroShopReq
  {
  }

  /// <summary>
  /// refreshed and heroshop have the same types as DBIsland fields 11 and 5, carried here without
  /// the rest of the record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandRefresHeroShopResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int refreshed;
    [global::ProtoBuf.ProtoMember(2)]
    public List<DBIslandShopItem> heroshop = new List<DBIslandShopItem>();
  }

  /// <summary>
  /// index 0 is not written, so a request for position 0 and a request with no index decode
  /// identically.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandBuyReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int index;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandBuyResp
  {
    /// <summary>
    /// hero stays null if the tag is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public DBHero hero;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandUpgradeReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int nid;
  }

  /// <summary>
  /// Same field layout as HoroscopeUpgradeResp: nid at tag 1 and lv at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandUpgradeResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int nid;
    [global::ProtoBuf.ProtoMember(2)]
    public int lv;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandReceiveReq
  {
  }

  /// <summary>
  /// award uses tag 4 and no field here uses 2 or 3, like IntegralGetRewardResp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class IsLandReceiveResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public DBIsland info;
    [global::ProtoBuf.ProtoMember(4)]
    public List<UserAtno> award = new List<UserAtno>();
  }

  /// <summary>
  /// One inventory slot: gridId, uId and itemId strings, counts and times.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class DB_UserItemData
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gridId = "";
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uId = "";
    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemId = "";
    /// <summary>
    /// amount is unsigned and so cannot hold a negative count, while change is a signed int and
    /// can.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    public uint amount;
    [global::ProtoBuf.ProtoMember(5)]
    public int change;
    [global::ProtoBuf.ProtoMember(6)]
    public long cTime;
    [global::ProtoBuf.ProtoMember(7)]
    public long eTime;
    /// <summary>
    /// isNewItem false is not written and reads back as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8)]
    public bool isNewItem;
    [global::ProtoBuf.ProtoMember(9)]
    public long lastopt;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsGetlistReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public int IType;
  }

  /// <summary>
  /// Tag 1 holds a list of DB_UserItemData; ItemsChangePush uses the same layout, so the two decode
  /// each other's bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsGetlistResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public List<DB_UserItemData> Grids = new List<DB_UserItemData>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsChangePush
  {
    [global::ProtoBuf.ProtoMember(1)]
    public List<DB_UserItemData> Grids = new List<DB_UserItemData>();
  }

  /// <summary>
  /// GridId names the slot; Amount is unsigned, and Select 0 is not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsUseItemReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GridId = "";
    [global::ProtoBuf.ProtoMember(2)]
    public uint Amount;
    [global::ProtoBuf.ProtoMember(3)]
    public int Select;
  }

  /// <summary>
  /// The use, sell and decompose responses share one layout: GridId, Amount, issucc and an asets
  /// list under tags 1 to 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsUseItemResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GridId = "";
    [global::ProtoBuf.ProtoMember(2)]
    public uint Amount;
    [global::ProtoBuf.ProtoMember(3)]
    public bool issucc;
    [global::ProtoBuf.ProtoMember(4)]
    public List<UserAtno> asets = new List<UserAtno>();
  }

  /// <summary>
  /// Carries both GridId and ItemId; either one left empty is not written and reads back as "".
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsSellItemReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GridId = "";
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ItemId = "";
    [global::ProtoBuf.ProtoMember(3)]
    public uint Amount;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsSellItemResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GridId = "";
    [global::ProtoBuf.ProtoMember(2)]
    public uint Amount;
    [global::ProtoBuf.ProtoMember(3)]
    public bool issucc;
    [global::ProtoBuf.ProtoMember(4)]
    public List<UserAtno> asets = new List<UserAtno>();
  }

  /// <summary>
  /// Same fields and tags as ItemsSellItemReq; only the message type separates them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsDecomposeReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GridId = "";
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ItemId = "";
    [global::ProtoBuf.ProtoMember(3)]
    public uint Amount;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsDecomposeResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GridId = "";
    [global::ProtoBuf.ProtoMember(2)]
    public uint Amount;
    [global::ProtoBuf.ProtoMember(3)]
    public bool issucc;
    [global::ProtoBuf.ProtoMember(4)]
    public List<UserAtno> asets = new List<UserAtno>();
  }

  /// <summary>
  /// Amount sits at tag 2 and no field uses tag 1; the number must match the peer's contract.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsBuyPhysicalReq
  {
    [global::ProtoBuf.ProtoMember(2)]
    public uint Amount;
  }

  /// <summary>
  /// PhysicalBuyNum 0 and issucc false are not written and read back as their zero values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsBuyPhysicalResp
  {
    [global::ProtoBuf.ProtoMember(1)]
    public bool issucc;
    [global::ProtoBuf.ProtoMember(2)]
    public int PhysicalBuyNum;
    [global::ProtoBuf.ProtoMember(3)]
    public List<UserAtno> asets = new List<UserAtno>();
  }

  /// <summary>
  /// grids is a list of strings that starts empty, while amount is a packed uint array that starts
  /// null; nothing in the contract ties their lengths together, so any pairing by position is left
  /// to the code that reads them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract]
  public class ItemsSellinbulkReq
  {
    [global::ProtoBuf.ProtoMember(1)]
    public List<string> grids = new List<string>();
    [global::ProtoBuf.ProtoMember(2, IsPacked = true)]
    public uint[] amount;
  }

  #endregion

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
