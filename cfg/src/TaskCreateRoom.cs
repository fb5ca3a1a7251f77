/*
 * Defines task messages. TaskSendReq carries a task type and a packed int array of parameters, and
 * its response holds a single bool. TaskListReq and TaskActiveListReq each take a taskTag; the
 * first returns TaskData elements, and the second returns ActivityData elements plus an int
 * active. Receive requests carry a taskTag and an id. The two pushes carry either a finished
 * taskId or a taskTag and id.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskSendReq")]
  public partial class TaskSendReq
  {
    /// <summary>
    /// taskType at tag 1; zero is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskType { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] @params { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskSendResp")]
  public partial class TaskSendResp
  {
    /// <summary>
    /// isSucc is a varint bool; false is the default and is not written, so a false reply
    /// serializes to no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isSucc { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskReceiveReq")]
  public partial class TaskReceiveReq
  {
    /// <summary>
    /// TaskReceiveReq sends taskTag and id, while TaskReceiveResp returns only a taskId at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskTag { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskReceiveResp")]
  public partial class TaskReceiveResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskId { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskListReq")]
  public partial class TaskListReq
  {
    /// <summary>
    /// An int kept in a backing field; it serializes the same as the auto-property taskTag in the
    /// other requests.
    /// </summary>
    private int _taskTag = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskTag
    {
      get { return _taskTag; }
      set { _taskTag = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskListResp")]
  public partial class TaskListResp
  {
    /// <summary>
    /// Holds the same TaskData type as DBTask's lists; get-only, so incoming elements are appended.
    /// </summary>
    private readonly List<TaskData> _list = new List<TaskData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TaskData> list
    {
      get { return _list; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskActiveListReq")]
  public partial class TaskActiveListReq
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskTag { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskActiveListResp")]
  public partial class TaskActiveListResp
  {
    /// <summary>
    /// ActivityData elements, the type DBActivity stores; the list is at tag 1 and active is an int
    /// at tag 2.
    /// </summary>
    private readonly List<ActivityData> _list = new List<ActivityData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ActivityData> list
    {
      get { return _list; }
    }
  
    private int _active = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int active
    {
      get { return _active; }
      set { _active = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskActiveReceiveReq")]
  public partial class TaskActiveReceiveReq
  {
    /// <summary>
    /// TaskActiveReceiveReq, TaskActiveReceiveResp and TaskActiveReceivePush all use taskTag at tag
    /// 1 and id at tag 2, so the bytes of any one of them parse as either of the others.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskTag { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskActiveReceiveResp")]
  public partial class TaskActiveReceiveResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskTag { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskFinishedPush")]
  public partial class TaskFinishedPush
  {
    /// <summary>
    /// taskId at tag 1; TaskReceiveResp uses the same tag and type for its taskId.
    /// </summary>
    private int _taskId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskActiveReceivePush")]
  public partial class TaskActiveReceivePush
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskTag { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id { get; set; }
  }
