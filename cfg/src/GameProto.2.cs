/// <summary>
/// Defines protobuf-net message contracts for the friend, invite, gateway, GM, gourmet, growtask,
/// guidance and guild gve features, each a plain class whose private backing fields are exposed
/// through pass-through properties. Every public property carries a ProtoMember number, and those
/// numbers, not member names or declaration order, fix the wire layout, so renumbering breaks
/// compatibility with already encoded data. Requests and responses share no state; responses reuse
/// the DB-prefixed record types, so one nested shape such as DBGourmet or DBGveRecord travels
/// inside several messages. String and collection fields are initialized so a new or decoded
/// instance reads as "" or empty, while nested message fields and the two int arrays start as null.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class FriendZanAndReceiveResp
{
  /// <summary>
  /// The #nullable disable directive sits on its own line inside the declaration, so the field
  /// still reads as private List&lt;UserAtno&gt; _atno. From here to the end of the file the
  /// nullable annotation context is off, so none of the fields below raises nullable warnings even
  /// when it can hold null.
  /// </summary>
  private 
  #nullable disable
  System.Collections.Generic.List<UserAtno> _atno = new System.Collections.Generic.List<UserAtno>();

  /// <summary>
  /// Repeated field 1: each UserAtno is written as its own length-delimited entry under tag 1, so
  /// an empty list puts nothing on the wire and a decoded message with no entries keeps the empty
  /// list from the initializer.
  /// </summary>
  [ProtoBuf.ProtoMember(1, Name = "atno", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<UserAtno> atno
  {
    get => this._atno;
    // Assigning null replaces the initialized list, and any later code that enumerates atno must
    // then handle null itself.
    set => this._atno = value;
  }
}

/// <summary>
/// Has no members, so it encodes to zero bytes and is told apart from other requests only by its
/// type.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class FriendRefreshAssistHeroReq
{
}

/// <summary>
/// Pairs one optional DBAssistHero with a list of DBHero.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class FriendRefreshAssistHeroResp
{
  /// <summary>
  /// No initializer, so data is null on a new instance and stays null after decoding input that
  /// lacks tag 1.
  /// </summary>
  private 
  #nullable disable
  DBAssistHero _data;
  private System.Collections.Generic.List<DBHero> _hero = new System.Collections.Generic.List<DBHero>();

  /// <summary>
  /// IsRequired = false lets data be absent without a decode error, and a null value is simply not
  /// written.
  /// </summary>
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "data", DataFormat = ProtoBuf.DataFormat.Default)]
  public DBAssistHero data
  {
    get => this._data;
    set => this._data = value;
  }

  /// <summary>
  /// Decoding into an instance that already holds heroes, as a protobuf merge does, appends to this
  /// list instead of replacing it.
  /// </summary>
  [ProtoBuf.ProtoMember(2, Name = "hero", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<DBHero> hero
  {
    get => this._hero;
    set => this._hero = value;
  }
}

/// <summary>
/// Empty request, encoded as zero bytes.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class FriendGetAssistHeroReq
{
}

/// <summary>
/// Same field numbers and types as FriendRefreshAssistHeroResp, so bytes written by either class
/// decode cleanly as the other; only the type differs.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class FriendGetAssistHeroResp
{
  private 
  #nullable disable
  DBAssistHero _data;
  private System.Collections.Generic.List<DBHero> _hero = new System.Collections.Generic.List<DBHero>();

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "data", DataFormat = ProtoBuf.DataFormat.Default)]
  public DBAssistHero data
  {
    get => this._data;
    set => this._data = value;
  }

  [ProtoBuf.ProtoMember(2, Name = "hero", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<DBHero> hero
  {
    get => this._hero;
    set => this._hero = value;
  }
}

/// <summary>
/// Push message holding one repeated string field.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class FriendBeblackChanagePush
{
  private 
  #nullable disable
  System.Collections.Generic.List<string> _beblackids = new System.Collections.Generic.List<string>();

  /// <summary>
  /// Each string is written as its own entry, so an id of "" still takes a slot in the list, while
  /// an empty list writes nothing at all.
  /// </summary>
  [ProtoBuf.ProtoMember(1, Name = "beblackids", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<string> beblackids
  {
    get => this._beblackids;
    set => this._beblackids = value;
  }
}

/// <summary>
/// Holds a uid string and a long timestamp.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteQiecuoInvite
{
  /// <summary>
  /// The "" initializer, together with DefaultValue(""), means an empty uid is not written and a
  /// decoder that finds no tag 1 leaves "", so empty and absent cannot be told apart.
  /// </summary>
  private string _uid = "";
  private long _timestamp;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "uid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string uid
  {
    get => this._uid;
    set => this._uid = value;
  }

  /// <summary>
  /// TwosComplement is the plain varint format: the tag byte is (2 &lt;&lt; 3) | 0 = 0x10 and a
  /// value of 300 takes the two bytes AC 02, while any negative value takes ten bytes; 0 is the
  /// implicit default and is omitted.
  /// </summary>
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "timestamp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public long timestamp
  {
    get => this._timestamp;
    set => this._timestamp = value;
  }
}

/// <summary>
/// Groups a list of GameInviteQiecuoInvite entries, a list of strings and a rules string; it is
/// used as the value type of GameInviteQiecuoRecord.invite.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteData
{
  private 
  #nullable disable
  System.Collections.Generic.List<GameInviteQiecuoInvite> _targets = new System.Collections.Generic.List<GameInviteQiecuoInvite>();
  private System.Collections.Generic.List<string> _member = new System.Collections.Generic.List<string>();
  private string _rules = "";

  /// <summary>
  /// Each GameInviteQiecuoInvite is a nested message, so each entry is written length-prefixed and
  /// its own uid and timestamp follow the default rules shown in that class.
  /// </summary>
  [ProtoBuf.ProtoMember(1, Name = "targets", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<GameInviteQiecuoInvite> targets
  {
    get => this._targets;
    set => this._targets = value;
  }

  /// <summary>
  /// member is independent of targets; nothing in this class keeps the two lists the same length or
  /// in any order.
  /// </summary>
  [ProtoBuf.ProtoMember(2, Name = "member", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<string> member
  {
    get => this._member;
    set => this._member = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "rules", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string rules
  {
    get => this._rules;
    set => this._rules = value;
  }
}

/// <summary>
/// Record keyed by id and uid that also keeps status, gtype, roomid, spath and a map of
/// GameInviteData.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteQiecuoRecord
{
  private string _id = "";
  private string _uid = "";
  /// <summary>
  /// status and gtype are plain ints on the wire; a value of 0 is omitted, so a decoded record
  /// without tag 3 or 4 reads 0.
  /// </summary>
  private int _status;
  private int _gtype;
  private string _roomid = "";
  private 
  #nullable disable
  string _spath = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string id
  {
    get => this._id;
    set => this._id = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "uid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string uid
  {
    get => this._uid;
    set => this._uid = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "status", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int status
  {
    get => this._status;
    set => this._status = value;
  }

  [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "gtype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int gtype
  {
    get => this._gtype;
    set => this._gtype = value;
  }

  [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "roomid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string roomid
  {
    get => this._roomid;
    set => this._roomid = value;
  }

  [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "spath", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string spath
  {
    get => this._spath;
    set => this._spath = value;
  }

  /// <summary>
  /// ProtoMap writes each pair as a repeated entry under tag 7 holding the int key as field 1 and
  /// the GameInviteData as field 2; the auto-property starts as an empty dictionary, so a fresh
  /// record needs no null check before lookups.
  /// </summary>
  [ProtoBuf.ProtoMember(7, Name = "invite", DataFormat = ProtoBuf.DataFormat.Default)]
  [ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<int, GameInviteData> invite { get; set; } = new System.Collections.Generic.Dictionary<int, GameInviteData>();
}

/// <summary>
/// Request carrying a fid string, an int gtype and a rules string.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteQiecuoReq
{
  private string _fid = "";
  private int _gtype;
  private string _rules = "";

  /// <summary>
  /// An empty fid is the declared default, so it is not written and a decoder sees it as "".
  /// </summary>
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "fid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string fid
  {
    get => this._fid;
    set => this._fid = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "gtype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int gtype
  {
    get => this._gtype;
    set => this._gtype = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "rules", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string rules
  {
    get => this._rules;
    set => this._rules = value;
  }
}

/// <summary>
/// Response echoing a fid and an isbattle flag.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteQiecuoResp
{
  private string _fid = "";
  private bool _isbattle;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "fid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string fid
  {
    get => this._fid;
    set => this._fid = value;
  }

  /// <summary>
  /// false is the default for bool and is not written, so a response without tag 2 decodes as
  /// false; true is the single varint byte 01.
  /// </summary>
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "isbattle", DataFormat = ProtoBuf.DataFormat.Default)]
  public bool isbattle
  {
    get => this._isbattle;
    set => this._isbattle = value;
  }
}

/// <summary>
/// Uses the same field numbers and wire types as GameInviteQiecuoReq, with uid at tag 1 where that
/// class has fid, so the two encode to identical bytes for equal values.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteAcceptReq
{
  private string _uid = "";
  private int _gtype;
  private string _rules = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "uid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string uid
  {
    get => this._uid;
    set => this._uid = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "gtype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int gtype
  {
    get => this._gtype;
    set => this._gtype = value;
  }

  /// <summary>
  /// rules is a free string; nothing here parses or checks it, so any format it follows is up to
  /// the code that fills it.
  /// </summary>
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "rules", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string rules
  {
    get => this._rules;
    set => this._rules = value;
  }
}

/// <summary>
/// Single bool result; an all-default response (isSucc false) encodes to zero bytes.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteAcceptResp
{
  private bool _isSucc;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "isSucc", DataFormat = ProtoBuf.DataFormat.Default)]
  public bool isSucc
  {
    get => this._isSucc;
    set => this._isSucc = value;
  }
}

/// <summary>
/// Carries uid and gtype only; unlike GameInviteAcceptReq it has no rules field at tag 3.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteRefuseReq
{
  private string _uid = "";
  private int _gtype;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "uid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string uid
  {
    get => this._uid;
    set => this._uid = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "gtype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int gtype
  {
    get => this._gtype;
    set => this._gtype = value;
  }
}

/// <summary>
/// Same layout as GameInviteAcceptResp: one bool at tag 1, so the two are wire-compatible.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteRefuseResp
{
  private bool _isSucc;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "isSucc", DataFormat = ProtoBuf.DataFormat.Default)]
  public bool isSucc
  {
    get => this._isSucc;
    set => this._isSucc = value;
  }
}

/// <summary>
/// Push message combining a BaseUserInfo with notifyType, gtype and rules.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteQiecuonotifyPush
{
  /// <summary>
  /// The nested user starts null; code reading a decoded push must allow for a missing tag 1.
  /// </summary>
  private 
  #nullable disable
  BaseUserInfo _user;
  private int _notifyType;
  private int _gtype;
  private string _rules = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "user", DataFormat = ProtoBuf.DataFormat.Default)]
  public BaseUserInfo user
  {
    get => this._user;
    set => this._user = value;
  }

  /// <summary>
  /// notifyType is an int with no enum type attached, so any integer decodes without complaint and
  /// its meaning is left to the reader.
  /// </summary>
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "notifyType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int notifyType
  {
    get => this._notifyType;
    set => this._notifyType = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "gtype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int gtype
  {
    get => this._gtype;
    set => this._gtype = value;
  }

  [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "rules", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string rules
  {
    get => this._rules;
    set => this._rules = value;
  }
}

/// <summary>
/// Request naming a gtype and a roomid.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteAdmitDefeatReq
{
  private int _gtype;
  private string _roomid = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "gtype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int gtype
  {
    get => this._gtype;
    set => this._gtype = value;
  }

  /// <summary>
  /// An empty roomid is the default and is omitted from the encoded request.
  /// </summary>
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "roomid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string roomid
  {
    get => this._roomid;
    set => this._roomid = value;
  }
}

/// <summary>
/// Empty response, encoded as zero bytes.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GameInviteAdmitDefeatResp
{
}

/// <summary>
/// Carries gtype, roomid and offuid; all three follow the usual defaults, so a request with every
/// field at its default encodes to nothing.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class RPC_GameInviteOfflineReq
{
  private int _gtype;
  private string _roomid = "";
  private string _offuid = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "gtype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int gtype
  {
    get => this._gtype;
    set => this._gtype = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "roomid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string roomid
  {
    get => this._roomid;
    set => this._roomid = value;
  }

  /// <summary>
  /// offuid at tag 3 is a separate string from roomid at tag 2; swapping them on the wire would
  /// need both numbers changed.
  /// </summary>
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "offuid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string offuid
  {
    get => this._offuid;
    set => this._offuid = value;
  }
}

/// <summary>
/// Empty response, encoded as zero bytes.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class RPC_GameInviteOfflineResp
{
}

/// <summary>
/// Empty request; the whole message body is zero bytes.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GatewayHeartbeatReq
{
}

/// <summary>
/// Response carrying one long timestamp.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GatewayHeartbeatResp
{
  private long _timestamp;

  /// <summary>
  /// The unit and clock of timestamp are not set by this class; it only moves the 64-bit value as a
  /// varint, and a value of 0 is omitted.
  /// </summary>
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "timestamp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public long timestamp
  {
    get => this._timestamp;
    set => this._timestamp = value;
  }
}

/// <summary>
/// Request carrying one string, Cmod.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GMCmdReq
{
  private string _Cmod = "";

  /// <summary>
  /// The Name value is used for schema output only; decoding matches on tag 1, so renaming the
  /// property does not change the wire format.
  /// </summary>
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "Cmod", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string Cmod
  {
    get => this._Cmod;
    set => this._Cmod = value;
  }
}

/// <summary>
/// Response with one bool, IsSucc; false is not written.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GMCmdResp
{
  private bool _IsSucc;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "IsSucc", DataFormat = ProtoBuf.DataFormat.Default)]
  public bool IsSucc
  {
    get => this._IsSucc;
    set => this._IsSucc = value;
  }
}

/// <summary>
/// Record holding id, uid and a string-to-int map.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBGourmetAtlas
{
  private string _id = "";
  private string _uid = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string id
  {
    get => this._id;
    set => this._id = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "uid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string uid
  {
    get => this._uid;
    set => this._uid = value;
  }

  /// <summary>
  /// The map sits at tag 3, unlike the atlas maps in GourmetActivateAtlasResp and GourmetAtlasResp,
  /// which use tag 1. A single pair with key "a" and value 5 encodes as 1A 05 0A 01 61 10 05: the
  /// entry tag and length, then the key at field 1 and the value at field 2.
  /// </summary>
  [ProtoBuf.ProtoMember(3, Name = "atlas", DataFormat = ProtoBuf.DataFormat.Default)]
  [ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<string, int> atlas { get; set; } = new System.Collections.Generic.Dictionary<string, int>();
}

/// <summary>
/// Small record with an int foodType and two long times.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class Cooking
{
  private int _foodType;
  private long _eTime;
  private long _sTime;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "foodType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int foodType
  {
    get => this._foodType;
    set => this._foodType = value;
  }

  /// <summary>
  /// eTime is field 2 and sTime field 3; no code here relates the two, so any ordering between them
  /// is kept by the code that sets them.
  /// </summary>
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "eTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public long eTime
  {
    get => this._eTime;
    set => this._eTime = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "sTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public long sTime
  {
    get => this._sTime;
    set => this._sTime = value;
  }
}

/// <summary>
/// Record of foodType, foodCount and cookTime, all ints.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class OrderCook
{
  private int _foodType;
  private int _foodCount;
  private int _cookTime;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "foodType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int foodType
  {
    get => this._foodType;
    set => this._foodType = value;
  }

  /// <summary>
  /// foodCount is a signed int on the wire; a negative count would take ten bytes rather than one,
  /// because TwosComplement sign-extends to 64 bits.
  /// </summary>
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "foodCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int foodCount
  {
    get => this._foodCount;
    set => this._foodCount = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "cookTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int cookTime
  {
    get => this._cookTime;
    set => this._cookTime = value;
  }
}

/// <summary>
/// Aggregate record for the gourmet feature: ids, an optional Cooking, lists of OrderCook and
/// UserAssets, two int maps and three timing values.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBGourmet
{
  private 
  #nullable disable
  string _id = "";
  private string _uid = "";
  /// <summary>
  /// _cookingFood has no initializer, so it is null both on a new instance and after decoding data
  /// without tag 3.
  /// </summary>
  private Cooking _cookingFood;
  /// <summary>
  /// Both lists start empty and are appended to, not replaced, when bytes are merged into an
  /// existing instance.
  /// </summary>
  private System.Collections.Generic.List<OrderCook> _foods = new System.Collections.Generic.List<OrderCook>();
  private System.Collections.Generic.List<UserAssets> _items = new System.Collections.Generic.List<UserAssets>();
  private int _orderCostTime;
  private long _ctime;
  private int _totalTime;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string id
  {
    get => this._id;
    set => this._id = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "uid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string uid
  {
    get => this._uid;
    set => this._uid = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "cookingFood", DataFormat = ProtoBuf.DataFormat.Default)]
  public Cooking cookingFood
  {
    get => this._cookingFood;
    set => this._cookingFood = value;
  }

  [ProtoBuf.ProtoMember(4, Name = "foods", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<OrderCook> foods
  {
    get => this._foods;
    set => this._foods = value;
  }

  [ProtoBuf.ProtoMember(5, Name = "items", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<UserAssets> items
  {
    get => this._items;
    set => this._items = value;
  }

  /// <summary>
  /// skill and specialSkill are separate maps at tags 6 and 7 with the same int-to-int shape; an
  /// entry in one has no effect on the other.
  /// </summary>
  [ProtoBuf.ProtoMember(6, Name = "skill", DataFormat = ProtoBuf.DataFormat.Default)]
  [ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<int, int> skill { get; set; } = new System.Collections.Generic.Dictionary<int, int>();

  [ProtoBuf.ProtoMember(7, Name = "specialSkill", DataFormat = ProtoBuf.DataFormat.Default)]
  [ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<int, int> specialSkill { get; set; } = new System.Collections.Generic.Dictionary<int, int>();

  /// <summary>
  /// orderCostTime and totalTime are ints while ctime is a long; all three are varints, so a 0 in
  /// any of them is omitted.
  /// </summary>
  [ProtoBuf.ProtoMember(8, IsRequired = false, Name = "orderCostTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int orderCostTime
  {
    get => this._orderCostTime;
    set => this._orderCostTime = value;
  }

  [ProtoBuf.ProtoMember(9, IsRequired = false, Name = "ctime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public long ctime
  {
    get => this._ctime;
    set => this._ctime = value;
  }

  [ProtoBuf.ProtoMember(10, IsRequired = false, Name = "totalTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int totalTime
  {
    get => this._totalTime;
    set => this._totalTime = value;
  }
}

/// <summary>
/// Request with a cid string and a string-to-int map.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetCreateFoodReq
{
  private string _cid = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string cid
  {
    get => this._cid;
    set => this._cid = value;
  }

  /// <summary>
  /// An empty material map writes nothing, so the receiver sees an empty dictionary, never null.
  /// </summary>
  [ProtoBuf.ProtoMember(2, Name = "material", DataFormat = ProtoBuf.DataFormat.Default)]
  [ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<string, int> material { get; set; } = new System.Collections.Generic.Dictionary<string, int>();
}

/// <summary>
/// Response echoing cid and a firstGet flag.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetCreateFoodResp
{
  private string _cid = "";
  private bool _firstGet;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string cid
  {
    get => this._cid;
    set => this._cid = value;
  }

  /// <summary>
  /// firstGet false is the default and is not written; only true puts tag 2 on the wire.
  /// </summary>
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "firstGet", DataFormat = ProtoBuf.DataFormat.Default)]
  public bool firstGet
  {
    get => this._firstGet;
    set => this._firstGet = value;
  }
}

/// <summary>
/// Request with a single cid string at tag 1.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetActivateAtlasReq
{
  private string _cid = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string cid
  {
    get => this._cid;
    set => this._cid = value;
  }
}

/// <summary>
/// Response carrying only a string-to-int map at tag 1.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetActivateAtlasResp
{
  /// <summary>
  /// Same tag and type as GourmetAtlasResp.atlas, so the two responses share a wire layout.
  /// </summary>
  [ProtoBuf.ProtoMember(1, Name = "atlas", DataFormat = ProtoBuf.DataFormat.Default)]
  [ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<string, int> atlas { get; set; } = new System.Collections.Generic.Dictionary<string, int>();
}

/// <summary>
/// Empty request, encoded as zero bytes.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetAtlasReq
{
}

/// <summary>
/// Holds the same single map as GourmetActivateAtlasResp.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetAtlasResp
{
  [ProtoBuf.ProtoMember(1, Name = "atlas", DataFormat = ProtoBuf.DataFormat.Default)]
  [ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<string, int> atlas { get; set; } = new System.Collections.Generic.Dictionary<string, int>();
}

/// <summary>
/// Empty request, encoded as zero bytes.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetGetListReq
{
}

/// <summary>
/// Wraps one DBGourmet, which starts null.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetGetListResp
{
  private 
  #nullable disable
  DBGourmet _data;

  /// <summary>
  /// With IsRequired = false a null data is skipped on write, while a non-null but empty DBGourmet
  /// is written as tag 1 with length 0.
  /// </summary>
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "data", DataFormat = ProtoBuf.DataFormat.Default)]
  public DBGourmet data
  {
    get => this._data;
    set => this._data = value;
  }
}

/// <summary>
/// Request carrying a list of OrderCook.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetCreateOrderReq
{
  private System.Collections.Generic.List<OrderCook> _order = new System.Collections.Generic.List<OrderCook>();

  /// <summary>
  /// Each OrderCook is written as its own tag-1 entry, so duplicates in the list are sent as
  /// separate entries and nothing here merges them.
  /// </summary>
  [ProtoBuf.ProtoMember(1, Name = "order", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<OrderCook> order
  {
    get => this._order;
    set => this._order = value;
  }
}

/// <summary>
/// Wraps one DBGourmet; same layout as GourmetGetListResp.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetCreateOrderResp
{
  private 
  #nullable disable
  DBGourmet _data;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "data", DataFormat = ProtoBuf.DataFormat.Default)]
  public DBGourmet data
  {
    get => this._data;
    set => this._data = value;
  }
}

/// <summary>
/// Empty request, encoded as zero bytes.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetGetRewardReq
{
}

/// <summary>
/// Wraps one DBGourmet under tag 1, like the other gourmet responses.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetGetRewardResp
{
  private 
  #nullable disable
  DBGourmet _data;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "data", DataFormat = ProtoBuf.DataFormat.Default)]
  public DBGourmet data
  {
    get => this._data;
    set => this._data = value;
  }
}

/// <summary>
/// Request carrying one int skillType.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetSkillLvReq
{
  private int _skillType;

  /// <summary>
  /// skillType 0 is the default and is not written, so 0 and absent decode the same.
  /// </summary>
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "skillType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int skillType
  {
    get => this._skillType;
    set => this._skillType = value;
  }
}

/// <summary>
/// Wraps one DBGourmet under tag 1.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetSkillLvResp
{
  private 
  #nullable disable
  DBGourmet _data;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "data", DataFormat = ProtoBuf.DataFormat.Default)]
  public DBGourmet data
  {
    get => this._data;
    set => this._data = value;
  }
}

/// <summary>
/// Request carrying one int, people.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetGetRandUserReq
{
  private int _people;

  /// <summary>
  /// people is sent as-is; no range is kept by this class, so a negative value encodes in ten bytes
  /// and decodes unchanged.
  /// </summary>
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "people", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int people
  {
    get => this._people;
    set => this._people = value;
  }
}

/// <summary>
/// Response with a list of DBUser.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GourmetGetRandUserResp
{
  private System.Collections.Generic.List<DBUser> _user = new System.Collections.Generic.List<DBUser>();

  /// <summary>
  /// The list length is not tied to the requested people count by anything in this class.
  /// </summary>
  [ProtoBuf.ProtoMember(1, Name = "user", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<DBUser> user
  {
    get => this._user;
    set => this._user = value;
  }
}

/// <summary>
/// Record holding a uid, three separate Growtask lists and two int values.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBGrowtask
{
  private 
  #nullable disable
  string _uid = "";
  /// <summary>
  /// The three lists live at tags 2, 3 and 4; a Growtask appears in whichever list it was added to,
  /// and nothing here stops the same task from appearing in more than one.
  /// </summary>
  private System.Collections.Generic.List<Growtask> _initTaskList = new System.Collections.Generic.List<Growtask>();
  private System.Collections.Generic.List<Growtask> _midTaskList = new System.Collections.Generic.List<Growtask>();
  private System.Collections.Generic.List<Growtask> _highTaskList = new System.Collections.Generic.List<Growtask>();
  private int _curTaskType;
  private int _advReceive;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "uid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string uid
  {
    get => this._uid;
    set => this._uid = value;
  }

  [ProtoBuf.ProtoMember(2, Name = "initTaskList", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<Growtask> initTaskList
  {
    get => this._initTaskList;
    set => this._initTaskList = value;
  }

  [ProtoBuf.ProtoMember(3, Name = "midTaskList", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<Growtask> midTaskList
  {
    get => this._midTaskList;
    set => this._midTaskList = value;
  }

  [ProtoBuf.ProtoMember(4, Name = "highTaskList", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<Growtask> highTaskList
  {
    get => this._highTaskList;
    set => this._highTaskList = value;
  }

  /// <summary>
  /// curTaskType and advReceive are plain ints; 0 in either is omitted on the wire.
  /// </summary>
  [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "curTaskType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int curTaskType
  {
    get => this._curTaskType;
    set => this._curTaskType = value;
  }

  [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "advReceive", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int advReceive
  {
    get => this._advReceive;
    set => this._advReceive = value;
  }
}

/// <summary>
/// Record of one task: id, taskType, a GrowtaskStatus enum and the ints fstask and preTask.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class Growtask
{
  private int _id;
  private int _taskType;
  private GrowtaskStatus _status;
  private int _fstask;
  private int _preTask;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get => this._id;
    set => this._id = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "taskType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int taskType
  {
    get => this._taskType;
    set => this._taskType = value;
  }

  /// <summary>
  /// The enum is written as a varint of its underlying integer, so a value that no GrowtaskStatus
  /// member names still round-trips unchanged.
  /// </summary>
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "status", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public GrowtaskStatus status
  {
    get => this._status;
    set => this._status = value;
  }

  [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "fstask", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int fstask
  {
    get => this._fstask;
    set => this._fstask = value;
  }

  /// <summary>
  /// preTask is just an int here; no link to another Growtask is checked by this class.
  /// </summary>
  [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "preTask", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int preTask
  {
    get => this._preTask;
    set => this._preTask = value;
  }
}

/// <summary>
/// Request carrying one int taskType.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GrowtaskListReq
{
  private int _taskType;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "taskType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int taskType
  {
    get => this._taskType;
    set => this._taskType = value;
  }
}

/// <summary>
/// Response with a task list plus curTaskType, advReceive and curTaskId.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GrowtaskListResp
{
  private System.Collections.Generic.List<Growtask> _taskList = new System.Collections.Generic.List<Growtask>();
  private int _curTaskType;
  private int _advReceive;
  private int _curTaskId;

  /// <summary>
  /// Each Growtask in taskList is a nested length-delimited entry under tag 1.
  /// </summary>
  [ProtoBuf.ProtoMember(1, Name = "taskList", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<Growtask> taskList
  {
    get => this._taskList;
    set => this._taskList = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "curTaskType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int curTaskType
  {
    get => this._curTaskType;
    set => this._curTaskType = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "advReceive", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int advReceive
  {
    get => this._advReceive;
    set => this._advReceive = value;
  }

  /// <summary>
  /// curTaskId at tag 4 is separate from the id of any entry in taskList; nothing here requires it
  /// to match one of them.
  /// </summary>
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "curTaskId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int curTaskId
  {
    get => this._curTaskId;
    set => this._curTaskId = value;
  }
}

/// <summary>
/// Request carrying one int taskId.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GrowtaskReceiveReq
{
  private int _taskId;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "taskId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int taskId
  {
    get => this._taskId;
    set => this._taskId = value;
  }
}

/// <summary>
/// Response with a reward list and the taskId it belongs to.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GrowtaskReceiveResp
{
  /// <summary>
  /// _reward is declared before _taskId, but the wire uses taskId at tag 1 and reward at tag 2, and
  /// protobuf-net writes by tag number, not declaration order.
  /// </summary>
  private 
  #nullable disable
  System.Collections.Generic.List<UserAtno> _reward = new System.Collections.Generic.List<UserAtno>();
  private int _taskId;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "taskId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int taskId
  {
    get => this._taskId;
    set => this._taskId = value;
  }

  [ProtoBuf.ProtoMember(2, Name = "reward", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<UserAtno> reward
  {
    get => this._reward;
    set => this._reward = value;
  }
}

/// <summary>
/// Request carrying one int taskType.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GrowtaskAdvReceiveReq
{
  private int _taskType;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "taskType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int taskType
  {
    get => this._taskType;
    set => this._taskType = value;
  }
}

/// <summary>
/// Same shape as GrowtaskReceiveResp with taskType in place of taskId: an int at tag 1 and a
/// UserAtno list at tag 2.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GrowtaskAdvReceiveResp
{
  private 
  #nullable disable
  System.Collections.Generic.List<UserAtno> _reward = new System.Collections.Generic.List<UserAtno>();
  private int _taskType;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "taskType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int taskType
  {
    get => this._taskType;
    set => this._taskType = value;
  }

  [ProtoBuf.ProtoMember(2, Name = "reward", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<UserAtno> reward
  {
    get => this._reward;
    set => this._reward = value;
  }
}

/// <summary>
/// Record with id, uid, a packed int array and a lastguidance string.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBGuidance
{
  private 
  #nullable disable
  string _id = "";
  private string _uid = "";
  /// <summary>
  /// _complete has no initializer, so it is null on a new instance, unlike the lists elsewhere in
  /// this file.
  /// </summary>
  private int[] _complete;
  private string _lastguidance = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string id
  {
    get => this._id;
    set => this._id = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "uid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string uid
  {
    get => this._uid;
    set => this._uid = value;
  }

  /// <summary>
  /// IsPacked puts all values in one length-delimited block: for [1, 2, 300] the bytes are 1A 04 01
  /// 02 AC 02, six bytes instead of the seven that unpacked tag-3 entries would need.
  /// </summary>
  [ProtoBuf.ProtoMember(3, Name = "complete", DataFormat = ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
  public int[] complete
  {
    get => this._complete;
    set => this._complete = value;
  }

  [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "lastguidance", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string lastguidance
  {
    get => this._lastguidance;
    set => this._lastguidance = value;
  }
}

/// <summary>
/// Empty request, encoded as zero bytes.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuidanceInfoReq
{
}

/// <summary>
/// Wraps one DBGuidance under tag 1; info starts null.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuidanceInfoResp
{
  private 
  #nullable disable
  DBGuidance _info;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "info", DataFormat = ProtoBuf.DataFormat.Default)]
  public DBGuidance info
  {
    get => this._info;
    set => this._info = value;
  }
}

/// <summary>
/// Request carrying gid as an int.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuidanceCompleteReq
{
  private int _gid;

  /// <summary>
  /// gid here is an int varint, while GuidanceBeginReq carries gid as a string, so a value passed
  /// from one message to the other needs a conversion.
  /// </summary>
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "gid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int gid
  {
    get => this._gid;
    set => this._gid = value;
  }
}

/// <summary>
/// Response echoing the int gid at tag 1.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuidanceCompleteResp
{
  private int _gid;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "gid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int gid
  {
    get => this._gid;
    set => this._gid = value;
  }
}

/// <summary>
/// Request carrying gid as a string.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuidanceBeginReq
{
  private 
  #nullable disable
  string _gid = "";

  /// <summary>
  /// Because gid is length-delimited here, bytes from GuidanceCompleteReq do not decode into this
  /// class with a usable gid; the wire types differ.
  /// </summary>
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "gid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string gid
  {
    get => this._gid;
    set => this._gid = value;
  }
}

/// <summary>
/// Response echoing the string gid at tag 1.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuidanceBeginResp
{
  private string _gid = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "gid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string gid
  {
    get => this._gid;
    set => this._gid = value;
  }
}

/// <summary>
/// Record of a string key, a long rtime and a packed int array.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBGuildGveBossConf
{
  private 
  #nullable disable
  string _key = "";
  private long _rtime;
  /// <summary>
  /// _boos starts null, as there is no initializer.
  /// </summary>
  private int[] _boos;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "key", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string key
  {
    get => this._key;
    set => this._key = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "rtime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public long rtime
  {
    get => this._rtime;
    set => this._rtime = value;
  }

  /// <summary>
  /// Packed like DBGuidance.complete: one tag, one length, then the varints back to back.
  /// </summary>
  [ProtoBuf.ProtoMember(3, Name = "boos", DataFormat = ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
  public int[] boos
  {
    get => this._boos;
    set => this._boos = value;
  }
}

/// <summary>
/// Record keyed by guildid with a notice string, six counters and times, and a list of
/// DBGuildGveBoss.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBGuildGve
{
  private 
  #nullable disable
  string _guildid = "";
  private string _notice = "";
  /// <summary>
  /// fire, currstage, kills and rank are ints and rtime and lastkilltime are longs; every one of
  /// them is omitted on the wire when 0.
  /// </summary>
  private int _fire;
  private int _currstage;
  private long _rtime;
  private int _kills;
  private long _lastkilltime;
  private int _rank;
  private System.Collections.Generic.List<DBGuildGveBoss> _boos = new System.Collections.Generic.List<DBGuildGveBoss>();

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guildid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string guildid
  {
    get => this._guildid;
    set => this._guildid = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "notice", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string notice
  {
    get => this._notice;
    set => this._notice = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "fire", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int fire
  {
    get => this._fire;
    set => this._fire = value;
  }

  [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "currstage", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int currstage
  {
    get => this._currstage;
    set => this._currstage = value;
  }

  [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "rtime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public long rtime
  {
    get => this._rtime;
    set => this._rtime = value;
  }

  [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "kills", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int kills
  {
    get => this._kills;
    set => this._kills = value;
  }

  [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "lastkilltime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public long lastkilltime
  {
    get => this._lastkilltime;
    set => this._lastkilltime = value;
  }

  [ProtoBuf.ProtoMember(8, IsRequired = false, Name = "rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get => this._rank;
    set => this._rank = value;
  }

  /// <summary>
  /// Each DBGuildGveBoss carries its own record list, so encoding this list nests three levels of
  /// messages.
  /// </summary>
  [ProtoBuf.ProtoMember(9, Name = "boos", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<DBGuildGveBoss> boos
  {
    get => this._boos;
    set => this._boos = value;
  }
}

/// <summary>
/// Per-member record with ids, a string list, a ticket count, a refresh time and an int-keyed map
/// of DBGveRecord.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBGuildMember
{
  private 
  #nullable disable
  string _id = "";
  private string _uid = "";
  private string _guild = "";
  /// <summary>
  /// _useheros is declared before _boosticket, yet boosticket is tag 4 and useheros tag 6; the wire
  /// layout follows the numbers.
  /// </summary>
  private System.Collections.Generic.List<string> _useheros = new System.Collections.Generic.List<string>();
  private int _boosticket;
  private long _refreshtime;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "id", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string id
  {
    get => this._id;
    set => this._id = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "uid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string uid
  {
    get => this._uid;
    set => this._uid = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "guild", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string guild
  {
    get => this._guild;
    set => this._guild = value;
  }

  [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "boosticket", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int boosticket
  {
    get => this._boosticket;
    set => this._boosticket = value;
  }

  [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "refreshtime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public long refreshtime
  {
    get => this._refreshtime;
    set => this._refreshtime = value;
  }

  [ProtoBuf.ProtoMember(6, Name = "useheros", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<string> useheros
  {
    get => this._useheros;
    set => this._useheros = value;
  }

  /// <summary>
  /// Each map value is a full DBGveRecord, so one entry carries a nested user, a formation list and
  /// fight data.
  /// </summary>
  [ProtoBuf.ProtoMember(7, Name = "record", DataFormat = ProtoBuf.DataFormat.Default)]
  [ProtoBuf.ProtoMap]
  public System.Collections.Generic.Dictionary<int, DBGveRecord> record { get; set; } = new System.Collections.Generic.Dictionary<int, DBGveRecord>();
}

/// <summary>
/// Record holding a guildid and a list of DBGveRouletteRecord.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBGuildRouletteRecord
{
  private string _guildid = "";
  private System.Collections.Generic.List<DBGveRouletteRecord> _roulette = new System.Collections.Generic.List<DBGveRouletteRecord>();

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guildid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string guildid
  {
    get => this._guildid;
    set => this._guildid = value;
  }

  /// <summary>
  /// Entries are kept in list order; nothing here sorts them or caps the count.
  /// </summary>
  [ProtoBuf.ProtoMember(2, Name = "roulette", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<DBGveRouletteRecord> roulette
  {
    get => this._roulette;
    set => this._roulette = value;
  }
}

/// <summary>
/// Record of an int boosid, an int hp and a DBGveRecord list.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBGuildGveBoss
{
  private int _boosid;
  private int _hp;
  private 
  #nullable disable
  System.Collections.Generic.List<DBGveRecord> _record = new System.Collections.Generic.List<DBGveRecord>();

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "boosid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int boosid
  {
    get => this._boosid;
    set => this._boosid = value;
  }

  /// <summary>
  /// hp is a signed int; 0 is omitted, and a negative value round-trips in ten bytes.
  /// </summary>
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "hp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int hp
  {
    get => this._hp;
    set => this._hp = value;
  }

  [ProtoBuf.ProtoMember(3, Name = "record", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<DBGveRecord> record
  {
    get => this._record;
    set => this._record = value;
  }
}

/// <summary>
/// One fight entry: a DBSimpleUser, a time, a captainHeroId, a DBSimpleHero formation, fightTime,
/// fightId, rating and harm.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBGveRecord
{
  /// <summary>
  /// _user starts null and stays null after decoding data without tag 1.
  /// </summary>
  private DBSimpleUser _user;
  private string _captainHeroId = "";
  private System.Collections.Generic.List<DBSimpleHero> _formation = new System.Collections.Generic.List<DBSimpleHero>();
  private long _time;
  private int _fightTime;
  private string _fightId = "";
  private int _rating;
  private int _harm;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "user", DataFormat = ProtoBuf.DataFormat.Default)]
  public DBSimpleUser user
  {
    get => this._user;
    set => this._user = value;
  }

  /// <summary>
  /// time is a long at tag 2 and fightTime an int at tag 5; no code here relates the two values.
  /// </summary>
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public long time
  {
    get => this._time;
    set => this._time = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "captainHeroId", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string captainHeroId
  {
    get => this._captainHeroId;
    set => this._captainHeroId = value;
  }

  /// <summary>
  /// captainHeroId is a separate string, and nothing in this class requires it to match a heroId
  /// inside formation.
  /// </summary>
  [ProtoBuf.ProtoMember(4, Name = "formation", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<DBSimpleHero> formation
  {
    get => this._formation;
    set => this._formation = value;
  }

  [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "fightTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int fightTime
  {
    get => this._fightTime;
    set => this._fightTime = value;
  }

  [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "fightId", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string fightId
  {
    get => this._fightId;
    set => this._fightId = value;
  }

  [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "rating", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int rating
  {
    get => this._rating;
    set => this._rating = value;
  }

  [ProtoBuf.ProtoMember(8, IsRequired = false, Name = "harm", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int harm
  {
    get => this._harm;
    set => this._harm = value;
  }
}

/// <summary>
/// Reduced user record with uid, nickname, skin, sex and lv.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBSimpleUser
{
  private 
  #nullable disable
  string _uid = "";
  private string _nickname = "";
  private string _skin = "";
  private int _sex;
  private int _lv;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "uid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string uid
  {
    get => this._uid;
    set => this._uid = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "nickname", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string nickname
  {
    get => this._nickname;
    set => this._nickname = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "skin", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string skin
  {
    get => this._skin;
    set => this._skin = value;
  }

  /// <summary>
  /// sex and lv are plain ints; 0 is omitted, so a decoded user with no tag 4 or 5 reads 0.
  /// </summary>
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "sex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int sex
  {
    get => this._sex;
    set => this._sex = value;
  }

  [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "lv", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int lv
  {
    get => this._lv;
    set => this._lv = value;
  }
}

/// <summary>
/// Reduced hero record with a string heroId and int level and star.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBSimpleHero
{
  private 
  #nullable disable
  string _heroId = "";
  private int _level;
  private int _star;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "heroId", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string heroId
  {
    get => this._heroId;
    set => this._heroId = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get => this._level;
    set => this._level = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "star", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int star
  {
    get => this._star;
    set => this._star = value;
  }
}

/// <summary>
/// Roulette entry with uid, nickname, an int cfgId and a UserAssets award list.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class DBGveRouletteRecord
{
  private 
  #nullable disable
  string _uid = "";
  private string _nickname = "";
  private int _cfgId;
  private System.Collections.Generic.List<UserAssets> _award = new System.Collections.Generic.List<UserAssets>();

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "uid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string uid
  {
    get => this._uid;
    set => this._uid = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "nickname", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string nickname
  {
    get => this._nickname;
    set => this._nickname = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "cfgId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int cfgId
  {
    get => this._cfgId;
    set => this._cfgId = value;
  }

  /// <summary>
  /// The award list starts empty; an entry with no awards encodes only its uid, nickname and cfgId
  /// fields.
  /// </summary>
  [ProtoBuf.ProtoMember(4, Name = "award", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<UserAssets> award
  {
    get => this._award;
    set => this._award = value;
  }
}

/// <summary>
/// Request carrying one guildid string.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuildGveInfoReq
{
  private 
  #nullable disable
  string _guildid = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guildid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string guildid
  {
    get => this._guildid;
    set => this._guildid = value;
  }
}

/// <summary>
/// Response with an optional DBGuildGve, a string list, a ticket count and a roulette record list.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuildGveInfoResp
{
  private 
  #nullable disable
  DBGuildGve _info;
  private System.Collections.Generic.List<string> _useheros = new System.Collections.Generic.List<string>();
  private int _boosticket;
  private System.Collections.Generic.List<DBGveRouletteRecord> _records = new System.Collections.Generic.List<DBGveRouletteRecord>();

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "info", DataFormat = ProtoBuf.DataFormat.Default)]
  public DBGuildGve info
  {
    get => this._info;
    set => this._info = value;
  }

  /// <summary>
  /// useheros is declared before boosticket but uses tag 3 while boosticket uses tag 2; the encoder
  /// writes tag 2 first.
  /// </summary>
  [ProtoBuf.ProtoMember(3, Name = "useheros", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<string> useheros
  {
    get => this._useheros;
    set => this._useheros = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "boosticket", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int boosticket
  {
    get => this._boosticket;
    set => this._boosticket = value;
  }

  /// <summary>
  /// records uses DBGveRouletteRecord, the same type as DBGuildRouletteRecord.roulette.
  /// </summary>
  [ProtoBuf.ProtoMember(4, Name = "records", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<DBGveRouletteRecord> records
  {
    get => this._records;
    set => this._records = value;
  }
}

/// <summary>
/// Request with guildid, an int boosid and a notice string.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuildGveSetFireReq
{
  private 
  #nullable disable
  string _guildid = "";
  private int _boosid;
  private string _notice = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guildid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string guildid
  {
    get => this._guildid;
    set => this._guildid = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "boosid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int boosid
  {
    get => this._boosid;
    set => this._boosid = value;
  }

  /// <summary>
  /// notice here is a plain string with "" as its default, so an empty notice is simply not sent.
  /// </summary>
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "notice", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string notice
  {
    get => this._notice;
    set => this._notice = value;
  }
}

/// <summary>
/// Empty response, encoded as zero bytes.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuildGveSetFireResp
{
}

/// <summary>
/// Request carrying one guildid string.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuildGveRankReq
{
  private 
  #nullable disable
  string _guildid = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guildid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string guildid
  {
    get => this._guildid;
    set => this._guildid = value;
  }
}

/// <summary>
/// Ranking row with guildid, name, icon, killCount, lastKillTime and rank.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuildGveRankItem
{
  private string _guildid = "";
  private string _name = "";
  private int _icon;
  private int _killCount;
  private long _lastKillTime;
  private int _rank;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guildid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string guildid
  {
    get => this._guildid;
    set => this._guildid = value;
  }

  /// <summary>
  /// name is tag 3 and icon tag 2 even though name is declared first; keep these numbers when
  /// reordering members.
  /// </summary>
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "name", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string name
  {
    get => this._name;
    set => this._name = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "icon", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int icon
  {
    get => this._icon;
    set => this._icon = value;
  }

  [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "killCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int killCount
  {
    get => this._killCount;
    set => this._killCount = value;
  }

  [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "lastKillTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public long lastKillTime
  {
    get => this._lastKillTime;
    set => this._lastKillTime = value;
  }

  /// <summary>
  /// rank is carried as given; this class neither computes it nor checks that it matches the row's
  /// position in GuildGveRankResp.list.
  /// </summary>
  [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get => this._rank;
    set => this._rank = value;
  }
}

/// <summary>
/// Response carrying a list of GuildGveRankItem.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuildGveRankResp
{
  private 
  #nullable disable
  System.Collections.Generic.List<GuildGveRankItem> _list = new System.Collections.Generic.List<GuildGveRankItem>();

  /// <summary>
  /// List order on the wire is the insertion order, so any ranking order has to be set before
  /// encoding.
  /// </summary>
  [ProtoBuf.ProtoMember(1, Name = "list", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<GuildGveRankItem> list
  {
    get => this._list;
    set => this._list = value;
  }
}

/// <summary>
/// Request carrying one guildid string.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuildGveRouletteReq
{
  private 
  #nullable disable
  string _guildid = "";

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guildid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string guildid
  {
    get => this._guildid;
    set => this._guildid = value;
  }
}

/// <summary>
/// Response with an int cid and a UserAssets award list.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuildGveRouletteResp
{
  private int _cid;
  private System.Collections.Generic.List<UserAssets> _award = new System.Collections.Generic.List<UserAssets>();

  /// <summary>
  /// cid is an int varint here, whereas the gourmet messages carry cid as a string.
  /// </summary>
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int cid
  {
    get => this._cid;
    set => this._cid = value;
  }

  [ProtoBuf.ProtoMember(2, Name = "award", DataFormat = ProtoBuf.DataFormat.Default)]
  public System.Collections.Generic.List<UserAssets> award
  {
    get => this._award;
    set => this._award = value;
  }
}

/// <summary>
/// Request with guildid, an int boosid and an optional BattleFormation.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuildGveChallengeReq
{
  private 
  #nullable disable
  string _guildid = "";
  private int _boosid;
  /// <summary>
  /// _battle has no initializer, so a request built without it sends no tag 3 and decodes with
  /// battle null.
  /// </summary>
  private BattleFormation _battle;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guildid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string guildid
  {
    get => this._guildid;
    set => this._guildid = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "boosid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int boosid
  {
    get => this._boosid;
    set => this._boosid = value;
  }

  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "battle", DataFormat = ProtoBuf.DataFormat.Default)]
  public BattleFormation battle
  {
    get => this._battle;
    set => this._battle = value;
  }
}

/// <summary>
/// Response with guildid, boosid, an optional BattleInfo and a ticket count.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract]
public class GuildGveChallengeResp
{
  private 
  #nullable disable
  string _guildid = "";
  private int _boosid;
  private BattleInfo _info;
  private int _boosticket;

  [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guildid", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string guildid
  {
    get => this._guildid;
    set => this._guildid = value;
  }

  [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "boosid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int boosid
  {
    get => this._boosid;
    set => this._boosid = value;
  }

  /// <summary>
  /// info starts null and is written only when set; a non-null BattleInfo is sent as a
  /// length-prefixed nested message at tag 3.
  /// </summary>
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "info", DataFormat = ProtoBuf.DataFormat.Default)]
  public BattleInfo info
  {
    get => this._info;
    set => this._info = value;
  }

  /// <summary>
  /// boosticket shares its name with DBGuildMember.boosticket, but this class copies nothing from
  /// it; the two values are set separately.
  /// </summary>
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "boosticket", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  public int boosticket
  {
    get => this._boosticket;
    set => this._boosticket = value;
  }
}
