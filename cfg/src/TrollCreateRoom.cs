/*
 * Defines messages around DBTrollTrain. The list request is empty, the buy-or-sell request carries
 * an int-to-int items map, and the afk-set request carries buy, sell and count ints. Each of the
 * three responses returns a whole DBTrollTrain under tag 1.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrollGetListReq")]
  public partial class TrollGetListReq
  {
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrollGetListResp")]
  public partial class TrollGetListResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBTrollTrain data { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrollBuyOrSellReq")]
  public partial class TrollBuyOrSellReq
  {
    /// <summary>
    /// Get-only map filled in place; its shape matches DBTrollTrain.items, though each is its own
    /// dictionary.
    /// </summary>
    private readonly Dictionary<int, int> _items = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> items
    {
      get { return _items; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrollBuyOrSellResp")]
  public partial class TrollBuyOrSellResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBTrollTrain data { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrollAfkSetReq")]
  public partial class TrollAfkSetReq
  {
    /// <summary>
    /// buy, sell and count are plain ints under tags 1 to 3, each left off the wire while zero;
    /// DBTrollTrain stores its own buy and sell under tags 8 and 9.
    /// </summary>
    private int _buy = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buy
    {
      get { return _buy; }
      set { _buy = value; }
    }
    private int _sell = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sell
    {
      get { return _sell; }
      set { _sell = value; }
    }
    private int _count = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrollAfkSetResp")]
  public partial class TrollAfkSetResp
  {
    /// <summary>
    /// DBTrollTrain nested under tag 1; it is null until set, and then the response has no fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBTrollTrain data { get; set; }
  }
