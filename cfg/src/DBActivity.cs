/*
 * Groups a list of ActivityData records under a string id and uid; TaskActiveListResp carries
 * lists of the same record type.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBActivity")]
  public partial class DBActivity
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id { get; set; } = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid { get; set; } = "";
    /// <summary>
    /// No setter, so each element arriving under tag 3 is appended to this existing list during
    /// deserialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"activityList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ActivityData> activityList { get; } = new List<ActivityData>();
  }
