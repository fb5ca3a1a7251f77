/*
 * Gathers one record of values under a string id and uid: a string-keyed map, four int fields and
 * three int-to-int maps. The maps are get-only and filled in place on deserialization, while the
 * scalar fields are plain settable values that default to zero and are left off the wire at zero.
 * Only the tag numbers, not the member names or order, identify each value in stored bytes, so
 * renaming a property is harmless but changing a tag is not.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBOpenCond")]
  public partial class DBOpenCond
  {
    /// <summary>
    /// The initial value equals the declared default, so an unset id is left off the wire and an
    /// absent one leaves the initial value in place.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id { get; set; } = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid { get; set; } = "";
    /// <summary>
    /// String keys with int values, the same shape as SysFuncGetListResp.cond; each key is written
    /// as a length-prefixed UTF-8 string inside its map entry.
    /// </summary>
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(3, Name=@"cond", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Dictionary<string, int> cond { get; } = new Dictionary<string, int>();

    private int _lv = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    private int _friend = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int friend
    {
      get { return _friend; }
      set { _friend = value; }
    }
    /// <summary>
    /// Each entry is a nested message with the key as field 1 and the value as field 2; for example
    /// {5: 7} under tag 6 becomes 0x32 0x04 0x08 0x05 0x10 0x07.
    /// </summary>
    private readonly Dictionary<int, int> _mline = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(6, Name=@"mline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> mline
    {
      get { return _mline; }
    }
  
    private readonly Dictionary<int, int> _wtask = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(7, Name=@"wtask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> wtask
    {
      get { return _wtask; }
    }
  
    private readonly Dictionary<int, int> _pagoda = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(8, Name=@"pagoda", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> pagoda
    {
      get { return _pagoda; }
    }
  
    private int _sociaty = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sociaty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sociaty
    {
      get { return _sociaty; }
      set { _sociaty = value; }
    }
    /// <summary>
    /// Tag 10 still needs only a one-byte field key (0x50); keys stay one byte for tags up to 15.
    /// </summary>
    private int _moonlv = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"moonlv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int moonlv
    {
      get { return _moonlv; }
      set { _moonlv = value; }
    }
  }
