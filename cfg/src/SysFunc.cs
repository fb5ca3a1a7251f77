/*
 * Defines messages for querying and activating functions keyed by string ids. The list request
 * sends string keys and the response maps strings to ints. Activation sends one string cid and the
 * response returns one string cid. SysFuncOpnePush carries a list of string cids, and
 * TaskcondFinishedPush carries one int condId.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SysFuncGetListReq")]
  public partial class SysFuncGetListReq
  {
    

    /// <summary>
    /// Repeated strings cannot be packed, so each key is written as its own length-prefixed field
    /// under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"keys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> keys { get; } = new List<string>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SysFuncGetListResp")]
  public partial class SysFuncGetListResp
  {
    /// <summary>
    /// Same string-to-int shape as DBOpenCond.cond; get-only and filled in place.
    /// </summary>
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(1, Name=@"cond", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Dictionary<string, int> cond { get; } = new Dictionary<string, int>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SysFuncActivateReq")]
  public partial class SysFuncActivateReq
  {
    /// <summary>
    /// cid is left off the wire while it equals its initial value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cid { get; set; } = "";
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SysFuncActivateResp")]
  public partial class SysFuncActivateResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cid { get; set; } = "";
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SysFuncOpnePush")]
  public partial class SysFuncOpnePush
  {
     
    /// <summary>
    /// Get-only string list; each cid is a separate tag 1 field, appended on deserialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> cid { get; } = new List<string>();
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskcondFinishedPush")]
  public partial class TaskcondFinishedPush
  {
    /// <summary>
    /// An int kept in a backing field; zero is not written.
    /// </summary>
    private int _condId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"condId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int condId
    {
      get { return _condId; }
      set { _condId = value; }
    }
  }
