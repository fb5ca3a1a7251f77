/*
 * Holds one storyline entry: an int id plus two int-keyed maps, one to int values and one to long
 * values, each sent as a protobuf map field.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBStorylineItem")]
  public partial class DBStorylineItem
  {

    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Get-only, so deserialization fills this existing dictionary in place instead of replacing
    /// it; each entry travels as a nested key/value message.
    /// </summary>
    private readonly Dictionary<int, int> _level = new Dictionary<int, int>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(2, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, int> level
    {
      get { return _level; }
    }
  
    /// <summary>
    /// Long values still use varint encoding, so small numbers stay short on the wire while large
    /// ones grow a byte per 7 bits.
    /// </summary>
    private readonly Dictionary<int, long> _chapter = new Dictionary<int, long>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(3, Name=@"chapter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Dictionary<int, long> chapter
    {
      get { return _chapter; }
    }
  }
