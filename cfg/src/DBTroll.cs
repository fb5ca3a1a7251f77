/*
 * Stores per-user state as DBTrollTrain and a single entry as DBTrollRecord. DBTrollTrain mixes
 * five get-only int-to-int maps with int counters and long times across tags 1 to 20; the maps are
 * filled in place on deserialization and the scalars are plain values defaulting to zero.
 * TrollGetListResp, TrollBuyOrSellResp and TrollAfkSetResp each return a whole DBTrollTrain, so
 * any change to these tags affects all three responses. DBTrollRecord holds a string id and uid,
 * two ints and a long time.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBTrollTrain")]
  public partial class DBTrollTrain
  {
    /// <summary>
    /// Left off the wire while it equals its initial value; an absent id keeps the initializer's
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id { get; set; } = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid { get; set; } = "";
    /// <summary>
    /// Int-to-int map; TrollBuyOrSellReq carries a map of the same shape under its own tag 1, but
    /// the two are separate dictionaries.
    /// </summary>
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> items { get; } = new Dictionary<int, int>();
    /// <summary>
    /// Each entry is a nested key/value message; for example {1: 50} under tag 4 is 0x22 0x04 0x08
    /// 0x01 0x10 0x32.
    /// </summary>
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(4, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> price { get; } = new Dictionary<int, int>();
    /// <summary>
    /// Int fields here default to zero and are skipped on the wire at zero, so an absent field
    /// reads as zero.
    /// </summary>
    private int _gridNum = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gridNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gridNum
    {
      get { return _gridNum; }
      set { _gridNum = value; }
    }
    private int _tarinPos = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tarinPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tarinPos
    {
      get { return _tarinPos; }
      set { _tarinPos = value; }
    }
    private int _rangeId = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rangeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rangeId
    {
      get { return _rangeId; }
      set { _rangeId = value; }
    }
    private int _buy = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"buy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy
    {
      get { return _buy; }
      set { _buy = value; }
    }
    private int _sell = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sell
    {
      get { return _sell; }
      set { _sell = value; }
    }
    private int _npcLv = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"npcLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int npcLv
    {
      get { return _npcLv; }
      set { _npcLv = value; }
    }
    /// <summary>
    /// Get-only map filled in place, like items, price, shop and surpriseID.
    /// </summary>
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(11, Name=@"npcReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> npcReward { get; } = new Dictionary<int, int>();
    /// <summary>
    /// A long total; as a varint it costs one byte per 7 bits of magnitude, so 100000 takes three
    /// bytes.
    /// </summary>
    private long _totalEarn = default(long);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"totalEarn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long totalEarn
    {
      get { return _totalEarn; }
      set { _totalEarn = value; }
    }
    private int _sellCount = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"sellCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sellCount
    {
      get { return _sellCount; }
      set { _sellCount = value; }
    }
    /// <summary>
    /// One of three long time fields along with ctime and resetTime; each is a separate varint, and
    /// none is derived from another in this type.
    /// </summary>
    private long _refreshTime = default(long);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long refreshTime
    {
      get { return _refreshTime; }
      set { _refreshTime = value; }
    }
    private int _aiCount = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"aiCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aiCount
    {
      get { return _aiCount; }
      set { _aiCount = value; }
    }
    /// <summary>
    /// From tag 16 on, each field key takes two bytes; tag 16 with the length-delimited wire type
    /// is 0x82 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(16, Name=@"shop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> shop { get; } = new Dictionary<int, int>();
    private long _ctime = default(long);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ctime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ctime
    {
      get { return _ctime; }
      set { _ctime = value; }
    }
    private int _circle = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"circle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int circle
    {
      get { return _circle; }
      set { _circle = value; }
    }
    /// <summary>
    /// Map keys and values are both varints; an entry holding a negative value spends ten bytes on
    /// that value alone.
    /// </summary>
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(19, Name=@"surpriseID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> surpriseID { get; } = new Dictionary<int, int>();
    /// <summary>
    /// Tag 20 is the highest in DBTrollTrain; like tags 16 to 19 its field key takes two bytes.
    /// </summary>
    private long _resetTime = default(long);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"resetTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long resetTime
    {
      get { return _resetTime; }
      set { _resetTime = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBTrollRecord")]
  public partial class DBTrollRecord
  {
    /// <summary>
    /// DBTrollRecord uses the same id and uid pair as the stored records above, each left off the
    /// wire while it equals its initial value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id { get; set; } = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid { get; set; } = "";
    /// <summary>
    /// gold and pos are left off the wire while zero and read back as zero when absent.
    /// </summary>
    private int _gold = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _pos = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    /// <summary>
    /// time is a long varint, so a value of 2147483648 (2^31) takes five bytes.
    /// </summary>
    private long _time = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
  }
