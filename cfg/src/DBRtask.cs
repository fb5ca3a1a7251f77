/*
 * Maps int keys to frtaskIds values under a string id and uid, with a bool under tag 5.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBRtask")]
  public partial class DBRtask
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id { get; set; } = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid { get; set; } = "";
    /// <summary>
    /// ValueFormat Default writes each frtaskIds value as a nested message inside its map entry, so
    /// every value carries its own packed int list.
    /// </summary>
    [global::ProtoBuf.ProtoMap(ValueFormat=global::ProtoBuf.DataFormat.Default)]
    [global::ProtoBuf.ProtoMember(3, Name=@"frtaskIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Dictionary<int, frtaskIds> frtaskIds { get; } = new Dictionary<int, frtaskIds>();
    /// <summary>
    /// A bool is written as a varint 0 or 1; false is the default and is not written, so an absent
    /// field reads as false.
    /// </summary>
    private bool _isReward = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isReward
    {
      get { return _isReward; }
      set { _isReward = value; }
    }
  }
