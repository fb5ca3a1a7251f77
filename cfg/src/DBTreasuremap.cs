/*
 * Describes treasure-map state and messages: DBTreasuremap stores an int-to-bool map under a
 * string id and uid, an empty info request is answered with a whole DBTreasuremap, and the award
 * request and response each hold a single int id under the same tag 1.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBTreasuremap")]
  public partial class DBTreasuremap
  {
     

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid { get; set; } = "";
    /// <summary>
    /// Map values are bools written as varint 0 or 1 inside each entry; for example {3: true} under
    /// tag 3 is 0x1A 0x04 0x08 0x03 0x10 0x01.
    /// </summary>
    private readonly Dictionary<int, bool> _treasuremap = new Dictionary<int, bool>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(3, Name=@"treasuremap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, bool> treasuremap
    {
      get { return _treasuremap; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasuremapInfoReq")]
  public partial class TreasuremapInfoReq
  {
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasuremapInfoResp")]
  public partial class TreasuremapInfoResp
  {
    /// <summary>
    /// A reference property with no initializer, so it is null until set, and a null value is not
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBTreasuremap info { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasuremapAwardReq")]
  public partial class TreasuremapAwardReq
  {
    /// <summary>
    /// Plain auto-property; zero counts as the default and is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasuremapAwardResp")]
  public partial class TreasuremapAwardResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id { get; set; }
  }
