/*
 * Wraps an int array in a message so it can serve as a dictionary value (see DBRtask.frtaskIds);
 * the ints go out packed under tag 1.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"frtaskIds")]
  public partial class frtaskIds
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rtaskIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] rtaskIds { get; set; }
  }
