/// <summary>
/// Defines protobuf-net message contracts: request and response pairs named ...Req and ...Resp, and
/// stored records named DB.... They cover reputationTalent, shop, shop center, smithy, atlas,
/// customer, task and sociaty data. Every class has only public fields and no methods, so all
/// behaviour lives in the code that fills and reads them. Records nest other classes declared here,
/// as DBShop holds UserShopData, which holds UserShopGood and UserShopDataEx. protobuf-net walks
/// that graph by ProtoMember tag numbers, not by field order or name. Lists and maps start empty
/// and nested objects start null, so readers must null-check nested objects but not collections.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class reputationTalentReq {

  }

  /// <summary>
  /// Both fields start null, and protobuf-net writes nothing for a null reference. A reply sent
  /// without either object therefore decodes with that field still null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class reputationTalentResp {

    /// <summary>
    /// Changing tag 1 or 2 here breaks decoding for any peer or stored data still using the old
    /// numbers. Renaming the field does not affect the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public CampAttr attrGlobal = null;

    [global::ProtoBuf.ProtoMember(2)]
    public Camp camp = null;
  }

  /// <summary>
  /// raceType is the whole payload. A value of 0 is the implicit default, so protobuf-net does not
  /// write it, and the receiver cannot tell an explicit 0 from an absent field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class reputationTalentresetReq {

    [global::ProtoBuf.ProtoMember(1)]
    public int raceType = default(int);
  }

  /// <summary>
  /// An empty contract encodes to zero bytes. Decoding any input into it skips unknown fields and
  /// yields an instance with no state.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class reputationTalentresetResp {

  }

  /// <summary>
  /// Server-level record under a string id. The int and long fields are written only when nonzero,
  /// so a fresh record encodes to little more than its id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBServerData {

    /// <summary>
    /// DefaultValue("") matches the initializer. An empty id is omitted on the wire and reads back
    /// as "" rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    public int serverState = default(int);

    [global::ProtoBuf.ProtoMember(3)]
    public int disposableLoop = default(int);

    [global::ProtoBuf.ProtoMember(4)]
    public int fixedLoop = default(int);

    [global::ProtoBuf.ProtoMember(5)]
    public int seasonType = default(int);

    [global::ProtoBuf.ProtoMember(6)]
    public long openTime = default(long);
  }

  /// <summary>
  /// Groups DBShopCenterItem entries by int key under a string id and uid. ProtoMap makes the item
  /// map travel as repeated key/value entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBShopCenter {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, DBShopCenterItem> item = new global::System.Collections.Generic.Dictionary<int, DBShopCenterItem>();
  }

  /// <summary>
  /// Each item carries its own int id beside the map key it sits under in DBShopCenter.item.
  /// Nothing in this contract keeps the two equal, so code adding entries must set both.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBShopCenterItem {

    [global::ProtoBuf.ProtoMember(1)]
    public int id = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public bool vip = default(bool);

    [global::ProtoBuf.ProtoMember(3)]
    public bool open = default(bool);

    /// <summary>
    /// opemtime and buytime are separate longs under tags 4 and 5. Renaming either is harmless on
    /// the wire, but moving a tag breaks data already stored.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    public long opemtime = default(long);

    [global::ProtoBuf.ProtoMember(5)]
    public long buytime = default(long);

    /// <summary>
    /// A key stored with false still produces an entry on the wire. ContainsKey therefore tells it
    /// apart from a key that was never added, while a plain TryGetValue read gives false for both.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, bool> record = new global::System.Collections.Generic.Dictionary<int, bool>();
  }

  /// <summary>
  /// Carries no fields, so the request is identified only by its type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ShopCenterInfoReq {

  }

  /// <summary>
  /// info is null until assigned, and a reply sent without it decodes with info still null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ShopCenterInfoResp {

    [global::ProtoBuf.ProtoMember(1)]
    public DBShopCenter info = null;
  }

  /// <summary>
  /// fid and pid use tags 1 and 2. ShopCenterReceiveResp declares the same two fields under the
  /// same tags.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ShopCenterReceiveReq {

    [global::ProtoBuf.ProtoMember(1)]
    public int fid = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public int pid = default(int);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ShopCenterReceiveResp {

    [global::ProtoBuf.ProtoMember(1)]
    public int fid = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public int pid = default(int);

    /// <summary>
    /// The updated item is null unless the sender sets it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3)]
    public DBShopCenterItem item = null;

    /// <summary>
    /// award starts as an empty list. An empty list writes nothing and decodes back as empty, not
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    public global::System.Collections.Generic.List<UserAtno> award = new global::System.Collections.Generic.List<UserAtno>();

  }

  /// <summary>
  /// One entry of a shop's goods list: id, gid, and the count already bought under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class UserShopGood {

    [global::ProtoBuf.ProtoMember(1)]
    public int id = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public int gid = default(int);

    //已购买数量
    [global::ProtoBuf.ProtoMember(3)]
    public int buy = default(int);
  }

  /// <summary>
  /// Tags run 1, 2, 3, 6, 7, 5 in declaration order, and no field here takes tag 4. protobuf-net
  /// matches by tag, so order does not matter, but a new field must not reuse a tag already in this
  /// class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class UserShopData {

    [global::ProtoBuf.ProtoMember(1)]
    public long LastRefreshTime = default(long);

    [global::ProtoBuf.ProtoMember(2)]
    public int ManualRefreshNum = default(int);

    /// <summary>
    /// Items is a list, not a map, so finding a good by id or gid means scanning it. Nothing here
    /// stops two entries with the same gid.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3)]
    public global::System.Collections.Generic.List<UserShopGood> Items = new global::System.Collections.Generic.List<UserShopGood>();

    /// <summary>
    /// leftfreerefreshnum and ManualRefreshNum are independent ints. Neither is derived from the
    /// other by this contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6)]
    public int leftfreerefreshnum = default(int);

    [global::ProtoBuf.ProtoMember(7)]
    public long RefreshNumResetTime = default(long);

    /// <summary>
    /// preview is declared last but uses tag 5. Its int keys are not tied by this contract to the
    /// ids in Items.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, UserShopDataEx> preview = new global::System.Collections.Generic.Dictionary<int, UserShopDataEx>();
  }

  /// <summary>
  /// equipment may be null after decoding, while Need always starts as an empty list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class UserShopDataEx {

    [global::ProtoBuf.ProtoMember(1)]
    public DB_Equipment equipment = null;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAssets> Need = new global::System.Collections.Generic.List<UserAssets>();
  }

  /// <summary>
  /// shops maps an int key to UserShopData under tag 5, and no field in this class uses tags 3 or
  /// 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBShop {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(5)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, UserShopData> shops = new global::System.Collections.Generic.Dictionary<int, UserShopData>();
  }

  /// <summary>
  /// Items and Consume are separate UserAssets lists under tags 3 and 4. Swapping their tags would
  /// silently swap the two lists for any peer on the old numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ShopItem {

    [global::ProtoBuf.ProtoMember(1)]
    public int gid = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public int GoodsId = default(int);

    [global::ProtoBuf.ProtoMember(3)]
    public global::System.Collections.Generic.List<UserAssets> Items = new global::System.Collections.Generic.List<UserAssets>();

    [global::ProtoBuf.ProtoMember(4)]
    public global::System.Collections.Generic.List<UserAssets> Consume = new global::System.Collections.Generic.List<UserAssets>();

    [global::ProtoBuf.ProtoMember(5)]
    public int Sale = default(int);

    [global::ProtoBuf.ProtoMember(6)]
    public int LeftBuyNum = default(int);

    /// <summary>
    /// preview is null unless set, so readers must check it before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7)]
    public DB_Equipment preview = null;
  }

  /// <summary>
  /// sType 0 and IsManualRefresh false are both defaults and are not written, so an empty message
  /// decodes as sType 0 with no manual refresh.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ShopGetListReq {

    [global::ProtoBuf.ProtoMember(1)]
    public int sType = default(int);

    //是否手动刷新
    [global::ProtoBuf.ProtoMember(2)]
    public bool IsManualRefresh = default(bool);
  }

  /// <summary>
  /// Tags 1 and 2 repeat the request's sType and IsManualRefresh. Goods starts at tag 4, and no
  /// field takes tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ShopGetListResp {

    [global::ProtoBuf.ProtoMember(1)]
    public int sType = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public bool IsManualRefresh = default(bool);

    [global::ProtoBuf.ProtoMember(4)]
    public global::System.Collections.Generic.List<ShopItem> Goods = new global::System.Collections.Generic.List<ShopItem>();

    //剩余刷新次数
    [global::ProtoBuf.ProtoMember(5)]
    public int SurplusRefreshNum = default(int);

    /// <summary>
    /// lastrefreshtime here is a long under tag 6. UserShopData.LastRefreshTime uses tag 1, so
    /// values move between the two by field, not by copying bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6)]
    public long lastrefreshtime = default(long);

    /// <summary>
    /// Same name as UserShopData.leftfreerefreshnum, but tag 7 here against tag 6 there.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7)]
    public int leftfreerefreshnum = default(int);
  }

  /// <summary>
  /// BuyNum 0 is not written and reads back as 0, so a request missing the field looks like a
  /// request for zero items.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ShopBuyReq {

    [global::ProtoBuf.ProtoMember(1)]
    public int ShopType = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public int gid = default(int);

    [global::ProtoBuf.ProtoMember(3)]
    public int BuyNum = default(int);
  }

  /// <summary>
  /// award sits under tag 3 and nothing uses tags 1 or 2. Any such fields received are skipped as
  /// unknown.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ShopBuyResp {

    [global::ProtoBuf.ProtoMember(3)]
    public global::System.Collections.Generic.List<UserAtno> award = new global::System.Collections.Generic.List<UserAtno>();
  }

  /// <summary>
  /// A pair of ints, lv and value, stored as map values in DBStove.data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class Mastery {

    [global::ProtoBuf.ProtoMember(1)]
    public int lv = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public int value = default(int);
  }

  /// <summary>
  /// The scalars lv, temperature and recoveTime sit beside four int-keyed maps: data, skill, forge
  /// and hit. Each map travels as key/value entries and decodes empty, not null, when none arrive.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBStove {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    public int lv = default(int);

    [global::ProtoBuf.ProtoMember(4)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, Mastery> data = new global::System.Collections.Generic.Dictionary<int, Mastery>();

    [global::ProtoBuf.ProtoMember(5)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, int> skill = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(6)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, int> forge = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(7)]
    public int temperature = default(int);

    /// <summary>
    /// recoveTime is a long and temperature an int. Any link between them is kept by the code that
    /// writes them, not by this contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8)]
    public long recoveTime = default(long);

    /// <summary>
    /// hit has the same Dictionary&lt;int, int&gt; shape as SmithyForgeEquipReq.hit, so entries can
    /// be copied across one by one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, int> hit = new global::System.Collections.Generic.Dictionary<int, int>();
  }

  /// <summary>
  /// customerId, suitId and equipCount are ints, and uuid is a string that defaults to "".
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class CustomerInfo {

    [global::ProtoBuf.ProtoMember(1)]
    public int customerId = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public int suitId = default(int);

    [global::ProtoBuf.ProtoMember(3)]
    public int equipCount = default(int);

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uuid = "";
  }

  /// <summary>
  /// customers is keyed by string, and each CustomerInfo also holds its own uuid. This contract
  /// does not require the key and uuid to match.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBCustomer {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// total and lastRefreshTime use tags 4 and 5 yet are declared before customers at tag 3. Only
    /// the tags matter on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    public int total = default(int);

    [global::ProtoBuf.ProtoMember(5)]
    public long lastRefreshTime = default(long);

    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<string, CustomerInfo> customers = new global::System.Collections.Generic.Dictionary<string, CustomerInfo>();
  }

  /// <summary>
  /// atlas and collect are both string-keyed maps under tags 3 and 4, while score and award come
  /// after them as tags 5 and 6.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBAtlas {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(5)]
    public int score = default(int);

    /// <summary>
    /// award is a single int here, unlike the UserAtno reward lists in the response classes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6)]
    public int award = default(int);

    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<string, ForgeList> atlas = new global::System.Collections.Generic.Dictionary<string, ForgeList>();

    [global::ProtoBuf.ProtoMember(4)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<string, CollectData> collect = new global::System.Collections.Generic.Dictionary<string, CollectData>();
  }

  /// <summary>
  /// Holds its own id beside the key it is stored under in DBAtlas.collect. Keeping the two in step
  /// is up to the writer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class CollectData {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    public int score = default(int);

    [global::ProtoBuf.ProtoMember(3)]
    public long time = default(long);

    [global::ProtoBuf.ProtoMember(4)]
    public bool activate = default(bool);
  }

  /// <summary>
  /// data1 and data2 are each null until assigned, so an entry may have either, both or neither.
  /// activate is false when not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ForgeList {

    [global::ProtoBuf.ProtoMember(1)]
    public ForgeData data1 = null;

    [global::ProtoBuf.ProtoMember(2)]
    public ForgeData data2 = null;

    [global::ProtoBuf.ProtoMember(3)]
    public bool activate = default(bool);
  }

  /// <summary>
  /// All five fields are numeric and default to 0, so an untouched ForgeData encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ForgeData {

    [global::ProtoBuf.ProtoMember(1)]
    public int forgeCount = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public int lv = default(int);

    [global::ProtoBuf.ProtoMember(3)]
    public int quality = default(int);

    [global::ProtoBuf.ProtoMember(4)]
    public int score = default(int);

    [global::ProtoBuf.ProtoMember(5)]
    public long time = default(long);
  }

  /// <summary>
  /// Has a uid but no id field, and its only other member is the int-to-int tasks map.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBTujianTask {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// Stored under tag 2, the same tag and type SmithyTasklistResp uses for its tasks map. Both
    /// therefore encode the map identically.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, int> tasks = new global::System.Collections.Generic.Dictionary<int, int>();
  }

  /// <summary>
  /// Empty request, and SmithyGetStoveInfoResp answers it with a whole DBStove.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyGetStoveInfoReq {

  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyGetStoveInfoResp {

    [global::ProtoBuf.ProtoMember(1)]
    public DBStove data = null;
  }

  /// <summary>
  /// count uses tag 7 but is declared before hit at tag 6. Any int left at 0 is not written and
  /// reads back as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyForgeEquipReq {

    [global::ProtoBuf.ProtoMember(1)]
    public int reelId = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public int lava = default(int);

    [global::ProtoBuf.ProtoMember(3)]
    public int quality = default(int);

    [global::ProtoBuf.ProtoMember(4)]
    public int suiteId = default(int);

    [global::ProtoBuf.ProtoMember(5)]
    public int position = default(int);

    [global::ProtoBuf.ProtoMember(7)]
    public int count = default(int);

    [global::ProtoBuf.ProtoMember(6)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, int> hit = new global::System.Collections.Generic.Dictionary<int, int>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyForgeEquipResp {

    /// <summary>
    /// equip is a list, so one reply can carry any number of DB_Equipment, including none. data is
    /// null unless set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<DB_Equipment> equip = new global::System.Collections.Generic.List<DB_Equipment>();

    [global::ProtoBuf.ProtoMember(2)]
    public DBStove data = null;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyStoveUpReq {

  }

  /// <summary>
  /// Returns the whole DBStove rather than a change set, so the receiver replaces its copy.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyStoveUpResp {

    [global::ProtoBuf.ProtoMember(1)]
    public DBStove data = null;
  }

  /// <summary>
  /// itemId is a string defaulting to "", and count is an int that is omitted when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyRiseReq {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemId = "";

    [global::ProtoBuf.ProtoMember(2)]
    public int count = default(int);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyRiseResp {

    [global::ProtoBuf.ProtoMember(1)]
    public DBStove data = null;
  }

  /// <summary>
  /// id is the only field, and an id of 0 is indistinguishable from a missing one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyToolsUpReq {

    [global::ProtoBuf.ProtoMember(1)]
    public int id = default(int);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyToolsUpResp {

    [global::ProtoBuf.ProtoMember(1)]
    public DBStove data = null;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyCustomerReq {

  }

  /// <summary>
  /// Same string-to-CustomerInfo map shape as DBCustomer.customers, but under tag 1 instead of 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyCustomerResp {

    [global::ProtoBuf.ProtoMember(1)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<string, CustomerInfo> customers = new global::System.Collections.Generic.Dictionary<string, CustomerInfo>();
  }

  /// <summary>
  /// equipIds is tag 1 and customerId tag 2. SmithySellResp reverses these, so the response cannot
  /// be decoded from request bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithySellReq {

    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<string> equipIds = new global::System.Collections.Generic.List<string>();

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string customerId = "";
  }

  /// <summary>
  /// Carries the customerId and equipIds back, plus the full customers map and the reward list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithySellResp {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string customerId = "";

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<string> equipIds = new global::System.Collections.Generic.List<string>();

    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<string, CustomerInfo> customers = new global::System.Collections.Generic.Dictionary<string, CustomerInfo>();

    /// <summary>
    /// reward is an empty list when nothing is granted, never null after construction.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    public global::System.Collections.Generic.List<UserAtno> reward = new global::System.Collections.Generic.List<UserAtno>();
  }

  /// <summary>
  /// customerId defaults to "", which is omitted on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyRefuseReq {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string customerId = "";
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyRefuseResp {

    [global::ProtoBuf.ProtoMember(1)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<string, CustomerInfo> customers = new global::System.Collections.Generic.Dictionary<string, CustomerInfo>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyAtlasListReq {

  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyAtlasListResp {

    /// <summary>
    /// data is null unless the sender fills it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public DBAtlas data = null;
  }

  /// <summary>
  /// id is a string, matching the string keys of DBAtlas.atlas and DBAtlas.collect.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyAtlasActivateReq {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyAtlasActivateResp {

    [global::ProtoBuf.ProtoMember(1)]
    public DBAtlas data = null;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyAtlasAwardReq {

  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyAtlasAwardResp {

    /// <summary>
    /// Returns both the updated DBAtlas and the granted reward list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public DBAtlas data = null;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> reward = new global::System.Collections.Generic.List<UserAtno>();
  }

  /// <summary>
  /// taskId is an int, in line with the int keys of DBTujianTask.tasks.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyTaskAwardReq {

    [global::ProtoBuf.ProtoMember(1)]
    public int taskId = default(int);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyTaskAwardResp {

    [global::ProtoBuf.ProtoMember(1)]
    public int taskId = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> reward = new global::System.Collections.Generic.List<UserAtno>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyTasklistReq {

  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SmithyTasklistResp {

    /// <summary>
    /// No field uses tag 1. A message carrying a tag-1 string would have it skipped as unknown.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, int> tasks = new global::System.Collections.Generic.Dictionary<int, int>();
  }

  /// <summary>
  /// Tags run 1 to 18 but are declared out of order, with ctime as tag 10 after applyRecord and
  /// members.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBSociaty {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string creater = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name = "";

    [global::ProtoBuf.ProtoMember(4)]
    public int icon = default(int);

    [global::ProtoBuf.ProtoMember(5)]
    [global::System.ComponentModel.DefaultValue("")]
    public string notice = "";

    [global::ProtoBuf.ProtoMember(6)]
    public int exp = default(int);

    [global::ProtoBuf.ProtoMember(7)]
    public int lv = default(int);

    [global::ProtoBuf.ProtoMember(8)]
    public bool isApplyCheck = default(bool);

    [global::ProtoBuf.ProtoMember(9)]
    public int applyLv = default(int);

    /// <summary>
    /// applyRecord and members are lists, not maps, so looking up a uid means scanning. Nothing
    /// here stops duplicate uids.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11)]
    public global::System.Collections.Generic.List<ApplyRecord> applyRecord = new global::System.Collections.Generic.List<ApplyRecord>();

    [global::ProtoBuf.ProtoMember(12)]
    public global::System.Collections.Generic.List<SociatyMember> members = new global::System.Collections.Generic.List<SociatyMember>();

    [global::ProtoBuf.ProtoMember(10)]
    public long ctime = default(long);

    [global::ProtoBuf.ProtoMember(13)]
    public int activity = default(int);

    [global::ProtoBuf.ProtoMember(14)]
    public long accuseTime = default(long);

    [global::ProtoBuf.ProtoMember(15)]
    public int lastSignCount = default(int);

    /// <summary>
    /// lastSignCount is a separate int. This contract does not keep it equal to signIds.Count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16)]
    public global::System.Collections.Generic.List<string> signIds = new global::System.Collections.Generic.List<string>();

    /// <summary>
    /// dismissTime and dismissCD are independent longs, both omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17)]
    public long dismissTime = default(long);

    [global::ProtoBuf.ProtoMember(18)]
    public long dismissCD = default(long);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ApplyRecord {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(2)]
    public long ctime = default(long);
  }

  /// <summary>
  /// One member of DBSociaty.members, keyed by uid only through a scan of that list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SociatyMember {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// The literal 0 converts to any enum type. job therefore starts as whatever SociatyJob value
    /// is numbered 0, whether or not it is named.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public SociatyJob job = 0;

    [global::ProtoBuf.ProtoMember(3)]
    public long ctime = default(long);

    [global::ProtoBuf.ProtoMember(4)]
    public int contribution = default(int);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SociatyLog {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content = "";

    [global::ProtoBuf.ProtoMember(2)]
    public long ctime = default(long);
  }

  /// <summary>
  /// list holds SociatyLog entries in the order the writer appended them, and nothing here sorts or
  /// caps it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBSociatyLog {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sociatyId = "";

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<SociatyLog> list = new global::System.Collections.Generic.List<SociatyLog>();
  }

  /// <summary>
  /// Keyed by both sociatyId and uid, so each user in a sociaty can hold separate taskList and
  /// activityList maps.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBSociatyTask {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sociatyId = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, int> taskList = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(4)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, int> activityList = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(5)]
    public long lastUpdateTime = default(long);
  }

  /// <summary>
  /// Holds sociatyId, name, lv, activity and ctime, which also appear in DBSociaty, under tags 1 to
  /// 5 rather than DBSociaty's tags.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBSociatyRank {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sociatyId = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name = "";

    [global::ProtoBuf.ProtoMember(3)]
    public int lv = default(int);

    [global::ProtoBuf.ProtoMember(4)]
    public int activity = default(int);

    [global::ProtoBuf.ProtoMember(5)]
    public long ctime = default(long);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ChallengeTeamInfo {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroId = "";
  }

  /// <summary>
  /// formation is null until set, so a team entry may decode without one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ChallengeTeam {

    [global::ProtoBuf.ProtoMember(1)]
    public BattleFormation formation = null;
  }

  /// <summary>
  /// uids is a list, and nothing in this contract prevents the same uid appearing twice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBSociatyBossSports {

    [global::ProtoBuf.ProtoMember(1)]
    public long endTime = default(long);

    [global::ProtoBuf.ProtoMember(2)]
    public long settlementTime = default(long);

    [global::ProtoBuf.ProtoMember(3)]
    public global::System.Collections.Generic.List<string> uids = new global::System.Collections.Generic.List<string>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ChallengeRecord {

    /// <summary>
    /// teams is keyed by int, and each ChallengeTeam may still hold a null formation.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<int, ChallengeTeam> teams = new global::System.Collections.Generic.Dictionary<int, ChallengeTeam>();

    /// <summary>
    /// integral is a long while duration is an int, so they have different ranges.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public long integral = default(long);

    [global::ProtoBuf.ProtoMember(3)]
    public int duration = default(int);

    [global::ProtoBuf.ProtoMember(4)]
    public long rtime = default(long);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ChallengeTask {

    [global::ProtoBuf.ProtoMember(1)]
    public int taskId = default(int);

    [global::ProtoBuf.ProtoMember(2)]
    public int status = default(int);
  }

  /// <summary>
  /// No field uses tag 3. record is a list of ChallengeRecord and tasks a list of ChallengeTask.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBSociatyBossRecord {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sociatyId = "";

    [global::ProtoBuf.ProtoMember(4)]
    public global::System.Collections.Generic.List<ChallengeRecord> record = new global::System.Collections.Generic.List<ChallengeRecord>();

    [global::ProtoBuf.ProtoMember(5)]
    public long total = default(long);

    /// <summary>
    /// IsPacked writes all values as one length-delimited block instead of one tagged entry each.
    /// The array starts null and stays null when the field is absent, so check it before indexing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsPacked = true)]
    public long[] integrals = null;

    [global::ProtoBuf.ProtoMember(7)]
    public int status = default(int);

    [global::ProtoBuf.ProtoMember(8)]
    public global::System.Collections.Generic.List<ChallengeTask> tasks = new global::System.Collections.Generic.List<ChallengeTask>();
  }

  /// <summary>
  /// name, icon, notice, isApplyCheck and applyLv share names with DBSociaty but use tags 1 to 5
  /// instead of 3, 4, 5, 8 and 9. Copy them by name, not by reusing the encoded bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SociatyCreateReq {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name = "";

    [global::ProtoBuf.ProtoMember(2)]
    public int icon = default(int);

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string notice = "";

    [global::ProtoBuf.ProtoMember(4)]
    public bool isApplyCheck = default(bool);

    [global::ProtoBuf.ProtoMember(5)]
    public int applyLv = default(int);
  }

  /// <summary>
  /// id and uid both default to "" and are omitted when empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class SociatyCreateResp {

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
  }
