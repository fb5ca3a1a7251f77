  /// <summary>
  /// Protobuf-net contracts for an automatic battle loop. AutoBattleChallengeReq carries the boss,
  /// difficulty, BattleFormation and auto settings and is answered by AutoBattleChallengeResp with
  /// a BattleInfo. AutoBattleOverReq sends back a BattleReport for a PlayType, and its response
  /// returns a list of UserAtno entries, another BattleInfo and an over flag. The stop request and
  /// its response each hold only a PlayType. DBAutoBattle stores the same settings together with
  /// the boss and formation, under id and uid strings.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBAutoBattle
  {
    /// <summary>
    /// Only the tag numbers fix the wire layout, not the member names or their order. Renaming a
    /// field leaves the encoding unchanged, but renumbering makes stored records decode into the
    /// wrong fields. DefaultValue lets protobuf-net skip writing the string while it equals its
    /// initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
  
    /// <summary>
    /// Bools and ints marked IsRequired = false are not written when false or zero. A reader
    /// therefore cannot tell a flag that was never set from one set to false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"autoWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool autoWin;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"maxExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool maxExp;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"autoBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool autoBuy;

    /// <summary>
    /// autoSell is an int, not a bool like its neighbours, so it can hold more than two states.
    /// TwosComplement sends it as a plain varint, where any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"autoSell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int autoSell;

    /// <summary>
    /// ptype is an enum sent as a varint. Its zero member is the implicit default and is never
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossId;

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty;

    /// <summary>
    /// battle is a nested message with no initializer, so it is null until assigned and must be
    /// checked before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleFormation battle;
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AutoBattleChallengeReq
  {
    /// <summary>
    /// Holds the same settings as DBAutoBattle under different tag numbers: autoWin is 4 here and 3
    /// there, bossId is 1 here and 8 there. Values must be copied field by field, because decoding
    /// one message's bytes as the other would shift values into the wrong fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossId;

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleFormation battle;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"autoWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool autoWin;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"maxExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool maxExp;

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"autoBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool autoBuy;

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"autoSell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int autoSell;

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AutoBattleChallengeResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleInfo info;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AutoBattleOverReq
  {
    /// <summary>
    /// ptype tells which play type the report in the next field belongs to. It is not written when
    /// it equals the enum's zero member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleReport report;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AutoBattleOverResp
  {
    /// <summary>
    /// asset starts as an empty list and is non-null after construction. An empty list writes
    /// nothing, and decoding such a message leaves the list empty, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::UserAtno> asset = new global::System.Collections.Generic.List<global::UserAtno>();
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleInfo info;

    /// <summary>
    /// over travels beside info. As a non-required bool it is written only when true, so a missing
    /// field reads as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"over", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool over;
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AutoBattleStopReq
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AutoBattleStopResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;
  }
