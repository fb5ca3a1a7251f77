/*
 * Declares protobuf-net contract classes that carry data and no logic: each maps public fields to
 * numbered protobuf fields, and the bytes on the wire are decided entirely by the ProtoMember,
 * ProtoMap and DataFormat attributes, not by field names or order. Record classes are nested
 * inside messages. DBJielongData sits inside three Jielong responses, DBMailData inside five Mail
 * messages, DBHeroFetter and DBLibrary inside several Library responses and LibraryChangePush, and
 * DBMainCityPos inside both position-sync messages. Changing one of those records changes every
 * message that embeds it. No class holds static state or requires a call order, and nothing here
 * links a Req type to its Resp type.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

/// <summary>
/// With an argument-less ProtoContract, only members marked ProtoMember are serialized; a new field
/// without that attribute would silently never reach the other side.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ItemsSellinbulkResp
  {
    /// <summary>
    /// protobuf-net builds instances through this public parameterless constructor when reading, so
    /// the field initializers run first and a message that omits grids still yields an empty list
    /// rather than null.
    /// </summary>
    public ItemsSellinbulkResp() {}
    
    /// <summary>
    /// Repeated strings cannot be packed, so each element is written as its own field-1 entry; the
    /// receiver appends them in order, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"grids", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> grids = new global::System.Collections.Generic.List<string>();
  
    /// <summary>
    /// Packed means all values share one length-prefixed block: {1, 2, 300} becomes tag 0x12,
    /// length 4, then 01 02 AC 02, six bytes in all. There is no initializer, so a message without
    /// this field leaves the array null and readers must check for it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsPacked=true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint[] amount;
    /// <summary>
    /// Each bool takes one byte inside the packed block, so {true, false, true} is written as 1A 03
    /// 01 00 01. Nothing in this class ties the lengths of grids, amount and issucc together;
    /// pairing them by index depends on whoever fills all three.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsPacked=true, Name=@"issucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool[] issucc;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ItemsBuyUnifiedTicketReq
  {
    public ItemsBuyUnifiedTicketReq() {}
    
    /// <summary>
    /// TwosComplement writes a plain varint: 5 costs one byte, but a negative value is
    /// sign-extended to 64 bits, so -1 costs ten bytes (nine FF then 01). A receiver cannot tell
    /// zero from an absent field, because both read back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"BuyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BuyNum;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ItemsBuyUnifiedTicketResp
  {
    public ItemsBuyUnifiedTicketResp() {}
    
    /// <summary>
    /// A bool defaults to false, so the receiver sees false both when the sender wrote false and
    /// when the field never arrived.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"issucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool issucc;
    [global::ProtoBuf.ProtoMember(2, Name=@"buyunifiedticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyunifiedticket;
    /// <summary>
    /// The long is written as a varint of its full 64-bit value; this class fixes no unit, so both
    /// sides must agree on what the number measures.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"recovertimeunifiedticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long recovertimeunifiedticket;
  }
  
  /// <summary>
  /// With no members, an instance serializes to zero bytes, and an empty buffer deserializes to a
  /// fresh instance; any unknown fields that arrive are skipped.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ItemsRefreshUnifiedTicketReq
  {
    public ItemsRefreshUnifiedTicketReq() {}
  }
  
  /// <summary>
  /// Like the request above it, this carries no fields, so the only information it conveys is that
  /// it arrived.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ItemsRefreshUnifiedTicketResp
  {
    public ItemsRefreshUnifiedTicketResp() {}
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ItemsPotionSynthesisReq
  {
    public ItemsPotionSynthesisReq() {}
    
    /// <summary>
    /// Numbers 1 to 3 are independent varints; nothing here checks that succnum and num relate to
    /// each other or are non-negative.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id;
    [global::ProtoBuf.ProtoMember(2, Name=@"succnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int succnum;
    [global::ProtoBuf.ProtoMember(3, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ItemsPotionSynthesisResp
  {
    public ItemsPotionSynthesisResp() {}
    
    /// <summary>
    /// Field numbers are per class. Here id is number 2, while in ItemsPotionSynthesisReq it is 1,
    /// so bytes written for one of these classes cannot be read as the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool succ;
    [global::ProtoBuf.ProtoMember(2, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id;
    [global::ProtoBuf.ProtoMember(3, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num;
  }

  /// <summary>
  /// The three Jielong responses embed this record, so adding or renumbering a member here changes
  /// all of them at once.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBJielongData
  {
    public DBJielongData() {}
    
    /// <summary>
    /// DefaultValue matches the initializer. A string equal to it is left off the wire, and a
    /// missing one reads back as that same initial value instead of null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"curwin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curwin;

    /// <summary>
    /// DisableMap=false selects the standard protobuf map layout: each pair is a nested entry with
    /// the key at field 1 and the value at field 2, so {7: 3} is written as 22 04 08 07 10 03. When
    /// reading, a key that appears twice keeps the later value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"reward")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> reward = new System.Collections.Generic.Dictionary<int, int>();
  

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hisotry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hisotry;

    /// <summary>
    /// This map uses the same layout as reward but is stored separately; nothing keeps the keys of
    /// the two dictionaries in step.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"gotarr")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> gotarr = new System.Collections.Generic.Dictionary<int, int>();
  

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lasttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lasttime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"weekmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weekmax;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class JielongGetListReq
  {
    public JielongGetListReq() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class JielongGetListResp
  {
    public JielongGetListResp() {}
    
    /// <summary>
    /// The nested message has no initializer, so a response sent without it deserializes with data
    /// null; callers must check before reading its fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBJielongData data;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class JielongResultReq
  {
    public JielongResultReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bwin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bwin;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class JielongResultResp
  {
    public JielongResultResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBJielongData data;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class JielongRewardReq
  {
    public JielongRewardReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cur", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool cur;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class JielongRewardResp
  {
    public JielongRewardResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBJielongData data;
    /// <summary>
    /// Each UserAtno element is its own length-prefixed field-2 entry, and element order is
    /// preserved. The list starts empty, so a missing field reads as an empty list, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserAtno> res = new global::System.Collections.Generic.List<UserAtno>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class JielongStartGameReq
  {
    public JielongStartGameReq() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class JielongStartGameResp
  {
    public JielongStartGameResp() {}
    
    /// <summary>
    /// Because false is the default, a reply that omits this field reads the same as an explicit
    /// false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"susses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool susses;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBKFTask
  {
    public DBKFTask() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// The keys and values are both int varints inside each map entry; a negative key or value
    /// costs ten bytes, as with any TwosComplement int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"tasks")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> tasks = new System.Collections.Generic.Dictionary<int, int>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class KFTaskInfoReq
  {
    public KFTaskInfoReq() {}
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class KFTaskInfoResp
  {
    public KFTaskInfoResp() {}

    /// <summary>
    /// The only member uses number 2, and no member is numbered 1; the wire carries numbers, not
    /// positions, so this must stay 2 to match the peer. Each entry therefore starts with tag byte
    /// 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tasks")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> tasks = new System.Collections.Generic.Dictionary<int, int>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class KFTaskReceiveReq
  {
    public KFTaskReceiveReq() {}
    
    /// <summary>
    /// A zero id is indistinguishable from a request with no id, since both read back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class KFTaskReceiveResp
  {
    public KFTaskReceiveResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id;
    /// <summary>
    /// The elements are UserAssets, a different contract from the UserAtno lists in other rewards;
    /// nothing in this document converts between the two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserAssets> award = new System.Collections.Generic.List<UserAssets>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBLibrary
  {
    public DBLibrary() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fid;

    /// <summary>
    /// Both the key and the value are length-prefixed strings inside each map entry, unlike the
    /// int-keyed maps elsewhere in this record.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"herofetter")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<string, string> herofetter = new System.Collections.Generic.Dictionary<string, string>();
  
    [global::ProtoBuf.ProtoMember(5, Name=@"prize")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> prize = new System.Collections.Generic.Dictionary<int, int>();
  
    /// <summary>
    /// storyid and fidlv are independent varints; nothing here keeps them consistent with fid or
    /// with the prize map.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"storyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int storyid;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fidlv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fidlv;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBHeroFetter
  {
    public DBHeroFetter() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"heroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroid = "";
    /// <summary>
    /// The packed int array is null when the field is absent. Negative entries still cost ten bytes
    /// each inside the block, so {1, -1} needs an eleven-byte payload.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsPacked=true, Name=@"history", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int[] history;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"favorlv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int favorlv;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"favorexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int favorexp;

    /// <summary>
    /// No member in this class uses number 7. Numbers need not be contiguous, and a reader that
    /// meets a field 7 skips it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"lvprize")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> lvprize = new System.Collections.Generic.Dictionary<int, int>();
  
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"givecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int givecount;
    
    /// <summary>
    /// A 64-bit varint, like lasttime in DBJielongData; this class does not say what unit the value
    /// uses.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ctime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ctime;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBFetterstory
  {
    public DBFetterstory() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// Each map value is a nested FetterTasks message at field 2 of the entry. The int[] inside
    /// that message may itself be null, so readers need two checks: one for the key and one for the
    /// array.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"feeterTask")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, FetterTasks> feeterTask = new System.Collections.Generic.Dictionary<int, FetterTasks>();
  }
  
  /// <summary>
  /// This wrapper exists because a protobuf map value cannot be a repeated field directly; putting
  /// the int[] inside a message lets a dictionary value hold a list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class FetterTasks
  {
    public FetterTasks() {}
    
    [global::ProtoBuf.ProtoMember(1, IsPacked=true, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int[] tasks;
  }
  
  /// <summary>
  /// This is a separate type from FetterTasks above. It is the element of
  /// LibraryFetterstoryTaskResp.list and has taskId at 1 and status at 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class FetterTask
  {
    public FetterTask() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryGetListReq
  {
    public LibraryGetListReq() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryGetListResp
  {
    public LibraryGetListResp() {}
    
    /// <summary>
    /// Every DBLibrary element is written as its own nested entry, including its maps, so the size
    /// of this response grows with each record's dictionaries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DBLibrary> data = new global::System.Collections.Generic.List<DBLibrary>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryGetFetterListReq
  {
    public LibraryGetFetterListReq() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryGetFetterListResp
  {
    public LibraryGetFetterListResp() {}
    
    [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DBHeroFetter> data = new global::System.Collections.Generic.List<DBHeroFetter>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryGetStoryRewardReq
  {
    public LibraryGetStoryRewardReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"oid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string oid = "";
    /// <summary>
    /// Here history is a single int, whereas DBHeroFetter.history is a packed int array; the same
    /// name has different shapes in the two classes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"history", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int history;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryGetStoryRewardResp
  {
    public LibraryGetStoryRewardResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBHeroFetter data;
    [global::ProtoBuf.ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserAtno> reward = new global::System.Collections.Generic.List<UserAtno>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryUseGiftReq
  {
    public LibraryUseGiftReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroid = "";
    /// <summary>
    /// items is one string and counts is one int. Nothing in this class splits or parses items, so
    /// any structure inside that string is left to the sender and receiver.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string items = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"counts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int counts;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryUseGiftResp
  {
    public LibraryUseGiftResp() {}
    
    /// <summary>
    /// Carries the updated DBHeroFetter, which is null if the sender omitted it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBHeroFetter data;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryActivationFetterReq
  {
    public LibraryActivationFetterReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"oid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string oid = "";
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryActivationFetterResp
  {
    public LibraryActivationFetterResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBLibrary data;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryChangePush
  {
    public LibraryChangePush() {}
    
    /// <summary>
    /// Both lists start empty, and an empty list writes nothing, so a push may carry only
    /// libraries, only fetters, or neither.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DBLibrary> data = new global::System.Collections.Generic.List<DBLibrary>();
  
    [global::ProtoBuf.ProtoMember(2, Name=@"fetter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DBHeroFetter> fetter = new global::System.Collections.Generic.List<DBHeroFetter>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryLvRewardReq
  {
    public LibraryLvRewardReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"oid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string oid = "";
    /// <summary>
    /// A zero lv is indistinguishable from an absent one on arrival.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryLvRewardResp
  {
    public LibraryLvRewardResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBHeroFetter data;
    [global::ProtoBuf.ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserAtno> reward = new global::System.Collections.Generic.List<UserAtno>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryFetterstoryTaskReq
  {
    public LibraryFetterstoryTaskReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fetterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fetterId;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryFetterstoryTaskResp
  {
    public LibraryFetterstoryTaskResp() {}
    
    /// <summary>
    /// The list of FetterTask elements preserves the order in which they were written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FetterTask> list = new global::System.Collections.Generic.List<FetterTask>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryFetterLvUpReq
  {
    public LibraryFetterLvUpReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"libOid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string libOid = "";
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LibraryFetterLvUpResp
  {
    public LibraryFetterLvUpResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBLibrary data;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBLinestory
  {
    public DBLinestory() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// Values are nested TaskChapter messages keyed by int; a key seen twice while reading keeps
    /// the later chapter.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"taskChapter")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, TaskChapter> taskChapter = new System.Collections.Generic.Dictionary<int, TaskChapter>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class TaskChapter
  {
    public TaskChapter() {}
    
    /// <summary>
    /// receive and status are plain varints; nothing here restricts them to particular values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"receive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int receive;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status;
    /// <summary>
    /// As with the other packed arrays without an initializer, a chapter without task ids reads
    /// back with taskIds null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsPacked=true, Name=@"taskIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int[] taskIds;
  }
  
  /// <summary>
  /// This has the same layout as FetterTask (taskId at 1, status at 2), so the bytes of one would
  /// parse as the other, but they are separate types in code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class TaskMain
  {
    public TaskMain() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LinestoryChapterReq
  {
    public LinestoryChapterReq() {}
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LinestoryChapterResp
  {
    public LinestoryChapterResp() {}

    /// <summary>
    /// The same kind of dictionary sits at number 1 here but at number 3 in DBLinestory, so moving
    /// data between the two must go member by member, not by reusing bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"taskChapter")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, TaskChapter> taskChapter = new System.Collections.Generic.Dictionary<int, TaskChapter>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LinestoryMaintaskReq
  {
    public LinestoryMaintaskReq() {}
    
    /// <summary>
    /// A chapterId of 0 and a missing chapterId read the same on the receiving side.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chapterId;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LinestoryMaintaskResp
  {
    public LinestoryMaintaskResp() {}
    
    [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TaskMain> list = new global::System.Collections.Generic.List<TaskMain>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LinestoryReceiveReq
  {
    public LinestoryReceiveReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chapterId;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LinestoryReceiveResp
  {
    public LinestoryReceiveResp() {}
    
    /// <summary>
    /// Field 1 repeats the requested chapter id, so the receiver can match the reply without
    /// relying on request order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chapterId;
    [global::ProtoBuf.ProtoMember(2, Name=@"userAssets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserAssets> userAssets = new global::System.Collections.Generic.List<UserAssets>();
  }

  /// <summary>
  /// Five Mail messages embed this record, so its field numbers must stay stable for all of them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBMailData
  {
    public DBMailData() {}
    
    /// <summary>
    /// The wire uses only number 1, so the ObjId spelling here and the ObjID spelling in the Mail
    /// requests make no difference to encoding, but code that matches by name must use each class's
    /// own spelling.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ObjId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Uid = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Title = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Contex", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Contex = "";
    /// <summary>
    /// The ulong is written as an unsigned varint, so it is never sign-extended; values above 2^63
    /// take the full ten bytes. Zero and absent read the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong CreateTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DueTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong DueTime;
    /// <summary>
    /// Check and Reward default to false, so an absent flag reads back as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Check", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool Check;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool Reward;
    /// <summary>
    /// Each UserAssets element is its own nested entry; the list starts empty, so a mail with no
    /// attachments reads back as an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserAssets> Items = new global::System.Collections.Generic.List<UserAssets>();
  
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Cid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Cid = "";
    /// <summary>
    /// Each string in Param is written as its own field-11 entry, and their order is preserved on
    /// reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"Param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> Param = new global::System.Collections.Generic.List<string>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailGetListReq
  {
    public MailGetListReq() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailGetListResp
  {
    public MailGetListResp() {}
    
    [global::ProtoBuf.ProtoMember(1, Name=@"Mails", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DBMailData> Mails = new global::System.Collections.Generic.List<DBMailData>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailReadMailReq
  {
    public MailReadMailReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ObjID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ObjID = "";
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailReadMailResp
  {
    public MailReadMailResp() {}
    
    /// <summary>
    /// A reply without Mail reads back with it null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBMailData Mail;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailGetUserMailAttachmentReq
  {
    public MailGetUserMailAttachmentReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ObjID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ObjID = "";
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailGetUserMailAttachmentResp
  {
    public MailGetUserMailAttachmentResp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBMailData Mail;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailDelMailReq
  {
    public MailDelMailReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ObjID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ObjID = "";
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailDelMailResp
  {
    public MailDelMailResp() {}
    
    /// <summary>
    /// Echoes the ObjID at field 1; an empty ObjID is not written, because it equals the declared
    /// default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ObjID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ObjID = "";
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailGetNewMailPush
  {
    public MailGetNewMailPush() {}
    
    /// <summary>
    /// Uses the same DBMailData layout as the list and read replies, so one handler shape can
    /// decode all of them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBMailData Mail;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailGetAllMailAttachmentReq
  {
    public MailGetAllMailAttachmentReq() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailGetAllMailAttachmentResp
  {
    public MailGetAllMailAttachmentResp() {}
    
    /// <summary>
    /// ids and reward are independent lists; nothing in this class relates their counts or orders.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> ids = new global::System.Collections.Generic.List<string>();
  
    [global::ProtoBuf.ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserAtno> reward = new global::System.Collections.Generic.List<UserAtno>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailDelAllMailReq
  {
    public MailDelAllMailReq() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MailDelAllMailResp
  {
    public MailDelAllMailResp() {}
    
    /// <summary>
    /// The replies to MailGetListReq and MailDelAllMailReq both carry their mails at field 1 as a
    /// list of DBMailData.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"Mails", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DBMailData> Mails = new global::System.Collections.Generic.List<DBMailData>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBMainCityPos
  {
    public DBMainCityPos() {}
    
    /// <summary>
    /// The nested BaseUserInfo has no initializer, so it is null when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BaseUserInfo player;
    /// <summary>
    /// The enum is written as a varint of its underlying integer; a zero value cannot be told apart
    /// from a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MainCitySyncType stype;
    /// <summary>
    /// pos and target are separate nested DBVector3 messages, and either one may be null after
    /// reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBVector3 pos;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBVector3 target;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MainCityScene scene;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MainCitySynchPosPeek
  {
    public MainCitySynchPosPeek() {}
    
    /// <summary>
    /// MainCitySynchPosPeek and MainCitySynchPosPush have an identical layout (DBMainCityPos at
    /// field 1), so the bytes of one deserialize as the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBMainCityPos pos;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MainCitySynchPosPush
  {
    public MainCitySynchPosPush() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBMainCityPos pos;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MainCityOnlinePlayerReq
  {
    public MainCityOnlinePlayerReq() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MainCityOnlinePlayerResp
  {
    public MainCityOnlinePlayerResp() {}
    
    /// <summary>
    /// Each uid string is its own field-1 entry; an empty list writes nothing and reads back empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"uids", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> uids = new global::System.Collections.Generic.List<string>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBMainlineLastLevel
  {
    public DBMainlineLastLevel() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level;
    /// <summary>
    /// pos is null if absent, so readers of a last level must check it before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBVector3 pos;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBMainline
  {
    public DBMainline() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// DBMainline starts at number 4, and no member uses 3; a reader that meets a field 3 skips it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"level")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> level = new System.Collections.Generic.Dictionary<int, int>();
  

    /// <summary>
    /// chapteraward, exploreaward and groupaward share the DBMainlineAward value type but are
    /// separate maps with their own keys.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"chapteraward")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, DBMainlineAward> chapteraward = new System.Collections.Generic.Dictionary<int, DBMainlineAward>();
  
    [global::ProtoBuf.ProtoMember(6, Name=@"exploreaward")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, DBMainlineAward> exploreaward = new System.Collections.Generic.Dictionary<int, DBMainlineAward>();
  
    [global::ProtoBuf.ProtoMember(7, Name=@"groupaward")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, DBMainlineAward> groupaward = new System.Collections.Generic.Dictionary<int, DBMainlineAward>();
  
    [global::ProtoBuf.ProtoMember(8, Name=@"ps")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> ps = new System.Collections.Generic.Dictionary<int, int>();
  

    /// <summary>
    /// chapterboos and the currboos fields below are independent members; nothing in this class
    /// keeps currbooschapter among this map's keys.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"chapterboos")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> chapterboos = new System.Collections.Generic.Dictionary<int, int>();
  
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"currbooschapter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currbooschapter;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"currboosmodel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currboosmodel;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"currbooschallengenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currbooschallengenum;
    /// <summary>
    /// A 64-bit varint whose unit is not fixed here; it reads back as 0 when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"lastboosrefresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastboosrefresh;

    [global::ProtoBuf.ProtoMember(14, Name=@"stategroup")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> stategroup = new System.Collections.Generic.Dictionary<int, int>();
  

    /// <summary>
    /// A false value still keeps its key after a round trip, so having a key and that key's bool
    /// are separate facts.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, Name=@"plots")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, bool> plots = new System.Collections.Generic.Dictionary<int, bool>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBMainlineAward
  {
    public DBMainlineAward() {}
    

    /// <summary>
    /// Each award entry is a key/value pair of int varints, nested inside the outer map entry of
    /// DBMainline.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"award")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> award = new System.Collections.Generic.Dictionary<int, int>();
  
    /// <summary>
    /// stage sits alongside the award map; nothing ties its value to the map's contents.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBMainlineShop
  {
    public DBMainlineShop() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// buytime and unlock are separate int maps; a key can appear in one and not in the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"buytime")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> buytime = new System.Collections.Generic.Dictionary<int, int>();
  
    [global::ProtoBuf.ProtoMember(4, Name=@"unlock")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> unlock = new System.Collections.Generic.Dictionary<int, int>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBMainTask
  {
    public DBMainTask() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3, Name=@"tasks")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, int> tasks = new System.Collections.Generic.Dictionary<int, int>();
  

    /// <summary>
    /// Like plots in DBMainline, an entry holding false is still present as a key after reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"reward")]
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    public global::System.Collections.Generic.Dictionary<int, bool> reward = new System.Collections.Generic.Dictionary<int, bool>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MainlineInfoReq
  {
    public MainlineInfoReq() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MainlineInfoResp
  {
    public MainlineInfoResp() {}
    
    /// <summary>
    /// The whole DBMainline, with all its maps, is nested here; info is null if the sender omitted
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBMainline info;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MainlineChallengeReq
  {
    public MainlineChallengeReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level;
    /// <summary>
    /// The nested BattleFormation is null if absent, so level may arrive without any formation.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleFormation battle;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MainlineChallengeResp
  {
    public MainlineChallengeResp() {}
    
    /// <summary>
    /// info is a nested BattleInfo that is null if absent; level at field 2 is a separate varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleInfo info;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class MainlineChallengeOverReq
  {
    public MainlineChallengeOverReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level;
    /// <summary>
    /// The nested BattleReport is length-prefixed like the other sub-messages and null if it was
    /// not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleReport report;
  }
