/*
 * Keeps a record of rtaskData entries keyed by int under a string id and uid, with a long ctime.
 * Each rtaskData value in turn holds its own int-to-int map plus an int rtype, a long timestamp
 * and an int flag, so one record nests maps two levels deep. All scalar fields default to zero and
 * are left off the wire at zero.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBRtaskRecord")]
  public partial class DBRtaskRecord
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id { get; set; } = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid { get; set; } = "";
    /// <summary>
    /// Values are nested rtaskData messages; since the dictionary is get-only, incoming entries go
    /// into this instance rather than a new one.
    /// </summary>
    [global::ProtoBuf.ProtoMap(ValueFormat=global::ProtoBuf.DataFormat.Default)]
    [global::ProtoBuf.ProtoMember(3, Name=@"vals", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Dictionary<int, rtaskData> vals { get; } = new Dictionary<int, rtaskData>();
    /// <summary>
    /// A long written as a varint: values up to 127 take one byte, and each further 7 bits of
    /// magnitude adds another byte.
    /// </summary>
    private long _ctime = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ctime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ctime
    {
      get { return _ctime; }
      set { _ctime = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"rtaskData")]
  public partial class rtaskData
  {
    /// <summary>
    /// A map inside a map value; DataFormat Default on int keys and values gives the same varint
    /// encoding as TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Dictionary<int, int> data { get; } = new Dictionary<int, int>();
    private int _rtype = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rtype
    {
      get { return _rtype; }
      set { _rtype = value; }
    }
    private long _timestamp = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private int _flag = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
  }
