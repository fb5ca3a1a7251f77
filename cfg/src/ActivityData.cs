/*
 * Carries one task record as three int fields under tags 1 to 3. A zero value is left off the
 * wire, and a missing field reads back as zero.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityData")]
  public partial class ActivityData
  {

    private int _taskId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
    private int _tag = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tag
    {
      get { return _tag; }
      set { _tag = value; }
    }
    /// <summary>
    /// As a varint, 300 takes two bytes (0xAC 0x02), while any negative value takes ten bytes under
    /// two's-complement encoding.
    /// </summary>
    private int _received = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"received", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int received
    {
      get { return _received; }
      set { _received = value; }
    }
  }
