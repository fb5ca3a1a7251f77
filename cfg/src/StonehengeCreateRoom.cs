/*
 * Defines the request and response messages for the Stonehenge feature as protobuf-net contracts.
 * Five responses (GotoRoom, GetRoomInfo, Event, Story and Store) carry a RoomData under their own
 * tags. Several request types have no members and serialize to zero bytes. Award and receive
 * responses repeat the request's id fields under the same tags, beside an award list of
 * UserAssets. Battle requests pair an int with a BattleFormation and receive a BattleInfo.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeGotoRoomResp")]
  public partial class StonehengeGotoRoomResp
  {
    
    /// <summary>
    /// RoomData is a nested message; it is null until set, and a null room is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RoomData room { get; set; }
    
    /// <summary>
    /// portal is a plain int beside the room; zero is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"portal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int portal { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeEventReq")]
  public partial class StonehengeEventReq
  {
    /// <summary>
    /// param1 to param3 are strings under tags 2 to 4, each left off the wire while it equals its
    /// initial value; eventid, declared after them, holds tag 1, and tags are what the wire uses.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param1 { get; set; } = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param2 { get; set; } = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param3 { get; set; } = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventid { get; set; }
    /// <summary>
    /// A BattleReport nested under tag 5; it is absent from the message when null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleReport report { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeEventResp")]
  public partial class StonehengeEventResp
  {
    /// <summary>
    /// eventid and newEvent are two separate ints at tags 1 and 2; the room follows at tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventid { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newEvent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newEvent { get; set; }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RoomData room { get; set; }
    /// <summary>
    /// The reward list and the hero map are get-only, so deserialization fills these existing
    /// collections; the list is appended to.
    /// </summary>
    private readonly List<UserAtno> _reward = new List<UserAtno>();
    [global::ProtoBuf.ProtoMember(4, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<UserAtno> reward
    {
      get { return _reward; }
    }
  
    /// <summary>
    /// String-keyed map of BattleRole messages; each entry holds a length-prefixed string key and a
    /// nested message value.
    /// </summary>
    private readonly Dictionary<string, BattleRole> _hero = new Dictionary<string, BattleRole>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(5, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Dictionary<string, BattleRole> hero
    {
      get { return _hero; }
    }
  
    /// <summary>
    /// Declared with DataFormat Default rather than TwosComplement, but for int keys and values
    /// both give the same varint bytes, so it matches the other int maps.
    /// </summary>
    private readonly Dictionary<int, int> _userbuff = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(6, Name=@"userbuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Dictionary<int, int> userbuff
    {
      get { return _userbuff; }
    }
  
    /// <summary>
    /// curbuff here is a single int, while StonehengeStoryResp.curbuff under tag 4 is a packed int
    /// array; the two share a name but not a type.
    /// </summary>
    private int _curbuff = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"curbuff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curbuff
    {
      get { return _curbuff; }
      set { _curbuff = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeGetRoomInfoReq")]
  public partial class StonehengeGetRoomInfoReq
  {
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeGetRoomInfoResp")]
  public partial class StonehengeGetRoomInfoResp
  {
    /// <summary>
    /// Same RoomData at tag 1 as StonehengeGotoRoomResp, without the portal field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RoomData room { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeFinishReq")]
  public partial class StonehengeFinishReq
  {
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeFinishResp")]
  public partial class StonehengeFinishResp
  {
    
    /// <summary>
    /// DBStonehenge is nested under tag 1 with curintegral at tag 2, and the reward list uses tag 4
    /// rather than 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBStonehenge data { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curintegral { get; set; }
    /// <summary>
    /// Get-only UserAssets-style list holding UserAtno elements, appended to on deserialization.
    /// </summary>
    private readonly List<UserAtno> _reward = new List<UserAtno>();
    [global::ProtoBuf.ProtoMember(4, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<UserAtno> reward
    {
      get { return _reward; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeBattleReq")]
  public partial class StonehengeBattleReq
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventid { get; set; }
    /// <summary>
    /// BattleFormation nested under tag 2; StorylineBattleReq has the same layout of an int at tag
    /// 1 plus a formation at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleFormation battle { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeBattleResp")]
  public partial class StonehengeBattleResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventid { get; set; }
    /// <summary>
    /// BattleInfo nested under tag 2, with eventid at tag 1 as in the request.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleInfo info { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeStoryReq")]
  public partial class StonehengeStoryReq
  {
    /// <summary>
    /// Three ints cid, pos and eventid under tags 1 to 3; any left at zero are not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cid { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos { get; set; }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventid { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeStoryResp")]
  public partial class StonehengeStoryResp
  {
    /// <summary>
    /// story and newEvent are ints at tags 1 and 2, and room is a nested message at tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"story", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int story { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newEvent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newEvent { get; set; }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RoomData room { get; set; }
    /// <summary>
    /// Packed int array: {4, 9} becomes 0x22 0x02 0x04 0x09 under tag 4. It has no initializer, so
    /// it starts null on a new instance.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curbuff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] curbuff { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeStoreReq")]
  public partial class StonehengeStoreReq
  {
    /// <summary>
    /// storeId at tag 1; the response repeats it under the same tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"storeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int storeId { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeStoreResp")]
  public partial class StonehengeStoreResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"storeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int storeId { get; set; }
    
    /// <summary>
    /// Int-to-int map at tag 2, between the storeId at tag 1 and the room at tag 3; get-only and
    /// filled in place.
    /// </summary>
    private readonly Dictionary<int, int> _shop = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(2, Name=@"shop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> shop
    {
      get { return _shop; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RoomData room { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeActivateTalentReq")]
  public partial class StonehengeActivateTalentReq
  {
    /// <summary>
    /// A single int kept in a backing field; it serializes the same as the auto-property node in
    /// the response.
    /// </summary>
    private int _node = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int node
    {
      get { return _node; }
      set { _node = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeActivateTalentResp")]
  public partial class StonehengeActivateTalentResp
  {
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"node", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int node { get; set; }
    
    /// <summary>
    /// Int-to-bool map; each entry is a nested message with the key as field 1 and the bool as
    /// field 2.
    /// </summary>
    private readonly Dictionary<int, bool> _talent = new Dictionary<int, bool>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(2, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, bool> talent
    {
      get { return _talent; }
    }
  
    /// <summary>
    /// Int-to-int map at tag 3, filled in place like talent.
    /// </summary>
    private readonly Dictionary<int, int> _talentproperty = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(3, Name=@"talentproperty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> talentproperty
    {
      get { return _talentproperty; }
    }
  
    /// <summary>
    /// Get-only list of StonehengePrivilege under tag 4, filled in place on deserialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"privilege", DataFormat = global::ProtoBuf.DataFormat.Default, IsPacked = true)]
    public List<StonehengePrivilege> privilege { get; } = new List<StonehengePrivilege>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeBookInfoReq")]
  public partial class StonehengeBookInfoReq
  {
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeBookInfoResp")]
  public partial class StonehengeBookInfoResp
  {
    /// <summary>
    /// DBStonehengeBook is nested under tag 1; the matching request has no fields at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBStonehengeBook info { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeBookAwardReq")]
  public partial class StonehengeBookAwardReq
  {
    /// <summary>
    /// btype and stage are ints at tags 1 and 2; the response repeats both under the same tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"btype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int btype { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeBookAwardResp")]
  public partial class StonehengeBookAwardResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"btype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int btype { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage { get; set; }
    /// <summary>
    /// Get-only UserAssets list at tag 3, appended to on deserialization.
    /// </summary>
    private readonly List<UserAssets> _award = new List<UserAssets>();
    [global::ProtoBuf.ProtoMember(3, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<UserAssets> award
    {
      get { return _award; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeWeekAwardReq")]
  public partial class StonehengeWeekAwardReq
  {
    /// <summary>
    /// id at tag 1; the response repeats it under the same tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeWeekAwardResp")]
  public partial class StonehengeWeekAwardResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id { get; set; }
    
    /// <summary>
    /// Int-to-bool map at tag 2, between the id at tag 1 and the award list at tag 3.
    /// </summary>
    private readonly Dictionary<int, bool> _weeklyreward = new Dictionary<int, bool>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(2, Name=@"weeklyreward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, bool> weeklyreward
    {
      get { return _weeklyreward; }
    }
  
    private readonly List<UserAssets> _award = new List<UserAssets>();
    [global::ProtoBuf.ProtoMember(3, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<UserAssets> award
    {
      get { return _award; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeTaskInfoReq")]
  public partial class StonehengeTaskInfoReq
  {
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeTaskInfoResp")]
  public partial class StonehengeTaskInfoResp
  {
    
    /// <summary>
    /// The only member uses tag 2, so a field under any other tag is unknown to this type.
    /// </summary>
    private readonly Dictionary<int, bool> _task = new Dictionary<int, bool>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(2, Name=@"task", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, bool> task
    {
      get { return _task; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeTaskReceiveReq")]
  public partial class StonehengeTaskReceiveReq
  {
    /// <summary>
    /// A single int kept in a backing field; zero is not written.
    /// </summary>
    private int _taskid = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskid
    {
      get { return _taskid; }
      set { _taskid = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeTaskReceiveResp")]
  public partial class StonehengeTaskReceiveResp
  {
    /// <summary>
    /// taskid at tag 1 as in the request, followed by the award list at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskid { get; set; }
    private readonly List<UserAssets> _award = new List<UserAssets>();
    [global::ProtoBuf.ProtoMember(2, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<UserAssets> award
    {
      get { return _award; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeResetBuffReq")]
  public partial class StonehengeResetBuffReq
  {
    /// <summary>
    /// eventid at tag 1; StonehengeResetBuffResp answers with a packed int array.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventid { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StonehengeResetBuffResp")]
  public partial class StonehengeResetBuffResp
  {
    
    /// <summary>
    /// Packed int array: the values 1, 2, 3 encode as 0x0A 0x03 0x01 0x02 0x03 under tag 1. It has
    /// no initializer, so it starts null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"selectbuff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] selectbuff { get; set; }
  }
