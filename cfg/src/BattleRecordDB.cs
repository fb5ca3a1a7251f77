  /// <summary>
  /// Storage and lookup contracts for battle playback. DBBattlePlayRecord pairs an id with a byte
  /// blob, and BattleRecordInquireReq, which carries a bid string, is answered by
  /// BattleRecordInquireResp holding one such record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBBattlePlayRecord
  {
    [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
    public string id = "";
  
    /// <summary>
    /// record is written as length-delimited bytes whose layout this type does not define, and it
    /// stays null until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] record;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleRecordInquireReq
  {
    [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
    public string bid = "";
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleRecordInquireResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::DBBattlePlayRecord record;
  }
