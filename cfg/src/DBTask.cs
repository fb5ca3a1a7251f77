/*
 * Stores a user's tasks as three separate lists of TaskData under a string id and uid, and
 * TaskListResp reuses the same TaskData type. Each TaskData is a set of seven int fields that
 * default to zero and are left off the wire at zero, so a freshly constructed TaskData serializes
 * to no bytes. The lists are get-only and appended to during deserialization.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBTask")]
  public partial class DBTask
  {
    /// <summary>
    /// Left off the wire while it equals its initial value; an absent id keeps the initializer's
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid { get; set; } = "";
    /// <summary>
    /// Tag 4 list; each TaskData is written as its own length-prefixed element, and deserialization
    /// appends to this existing list rather than replacing it.
    /// </summary>
    private readonly List<TaskData> _dayList = new List<TaskData>();
    [global::ProtoBuf.ProtoMember(4, Name=@"dayList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TaskData> dayList
    {
      get { return _dayList; }
    }
  
    private readonly List<TaskData> _weekList = new List<TaskData>();
    [global::ProtoBuf.ProtoMember(5, Name=@"weekList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TaskData> weekList
    {
      get { return _weekList; }
    }
  
    private readonly List<TaskData> _achieveList = new List<TaskData>();
    [global::ProtoBuf.ProtoMember(6, Name=@"achieveList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TaskData> achieveList
    {
      get { return _achieveList; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskData")]
  public partial class TaskData
  {
    /// <summary>
    /// TaskData starts its tags at 3 and has none at 5; only these numbers, not declaration order
    /// or names, tie a value to its field in stored bytes.
    /// </summary>
    private int _taskId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
    private int _tag = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tag
    {
      get { return _tag; }
      set { _tag = value; }
    }
    private int _active = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int active
    {
      get { return _active; }
      set { _active = value; }
    }
    private int _status = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    private int _received = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"received", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int received
    {
      get { return _received; }
      set { _received = value; }
    }
    private int _typeId = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"typeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int typeId
    {
      get { return _typeId; }
      set { _typeId = value; }
    }
    /// <summary>
    /// sort is a plain int like the rest; nothing in this type orders the lists by it.
    /// </summary>
    private int _sort = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sort
    {
      get { return _sort; }
      set { _sort = value; }
    }
  }
