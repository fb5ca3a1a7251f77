  /// <summary>
  /// Protobuf-net contracts for in-battle commands. They cover starting a fight, initializing it
  /// with roles, wave and entry ids, modifying or deleting a role addressed by an int, ending a
  /// fight with its totals and completed tasks, and reporting a skill's level and cooldown. Every
  /// scalar field is optional, so zero and false values are not written and read back as defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ComModifyOperate
  {
    /// <summary>
    /// to is an int that names the target. Like every non-required int here, it is omitted when 0,
    /// so a target of 0 looks the same as no target.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"to", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int to;

    /// <summary>
    /// nv is a float sent FixedSize, which always takes four bytes regardless of its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nv", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float nv;

    /// <summary>
    /// reset is a bool written only when true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool reset;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ComStartFight
  {
    /// <summary>
    /// ComStartFight has a single reserve int. While reserve is 0 the whole message encodes to zero
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reserve;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ComInitFight
  {
    /// <summary>
    /// roles is tag 5 but is declared first. It starts empty and is non-null after construction.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"roles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleRole> roles = new global::System.Collections.Generic.List<global::BattleRole>();
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"curWave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curWave;

    /// <summary>
    /// redEntryRid and buleEntryRid are separate ints for the two sides and are omitted when zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"redEntryRid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int redEntryRid;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buleEntryRid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buleEntryRid;

    /// <summary>
    /// playType is a plain int here, while other messages use the PlayType enum. Moving a value
    /// between them needs an explicit cast.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"playType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playType;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ComDeleteRole
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"to", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int to;
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ComEndFight
  {
    /// <summary>
    /// fightId is a string with DefaultValue, so it is skipped while it equals its initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fightId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
  public string fightId = "";
    /// <summary>
    /// completeTasks has tag 10 even though it is declared second. It is packed and has no
    /// initializer, so it stays null until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name = @"completeTasks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] completeTasks;
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"winSide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int winSide;

    /// <summary>
    /// giveUp is a bool written only when true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"giveUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool giveUp;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"totalRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalRound;

    /// <summary>
    /// RedDeath and buleDeath are separate ints for the two sides, and their differing
    /// capitalization carries into their wire names.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"RedDeath", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RedDeath;

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"buleDeath", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buleDeath;

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score;

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int grade;

    /// <summary>
    /// randSeed mirrors the field of the same name in BattleReport. It is sent as a plain varint,
    /// so a negative seed takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"randSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int randSeed;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class ComSkillInfo
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId;

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv;

    /// <summary>
    /// maxCd and cd are separate ints, and nothing in this type keeps cd within 0..maxCd.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"maxCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxCd;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cd;

    /// <summary>
    /// showEffect and CanEmit are bools omitted when false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"showEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool showEffect;

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CanEmit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool CanEmit;
  }
