  /// <summary>
  /// Protobuf-net contracts for battle participants. DySkillData names a skill with a level and one
  /// int parameter. BattleRole describes one unit with ids, skill lists, an int-keyed property map,
  /// its position and current hp. DBBattleFormt groups roles into team, systeam and backupteam
  /// lists that share one lead position.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DySkillData
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillID;

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"skillLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillLv;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int param;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleRole
  {
    /// <summary>
    /// oid and heroID are strings tagged 2 and 4, while tid, pos and star take 1, 3 and 5. Because
    /// the tags interleave with the declaration order, check the numbers rather than the order when
    /// adding fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string oid = "";
    [global::ProtoBuf.ProtoMember(4), global::System.ComponentModel.DefaultValue("")]
    public string heroID = "";
    /// <summary>
    /// normalSkill and equipSkill use SkillData, while battleBeforeSkill uses DySkillData with its
    /// extra param. All three lists start empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name = @"normalSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::SkillData> normalSkill = new global::System.Collections.Generic.List<global::SkillData>();
  
    [global::ProtoBuf.ProtoMember(11, Name = @"equipSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::SkillData> equipSkill = new global::System.Collections.Generic.List<global::SkillData>();
  
    [global::ProtoBuf.ProtoMember(12, Name = @"battleBeforeSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::DySkillData> battleBeforeSkill = new global::System.Collections.Generic.List<global::DySkillData>();
  
    /// <summary>
    /// ProtoMap encodes property as repeated key/value entries with int keys and values. Dictionary
    /// enumeration order is not guaranteed, so the order of entries on the wire is not guaranteed
    /// either.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name = @"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> property = new global::System.Collections.Generic.Dictionary<int, int>();
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tid;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star;

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv;

    /// <summary>
    /// captainSkill, mainSuitSkill and subSuitSkill each hold a single int. Each is omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"captainSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int captainSkill;

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"mainSuitSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mainSuitSkill;

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"subSuitSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int subSuitSkill;

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"ishelp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ishelp;

    /// <summary>
    /// isboos is an int, not a bool, so it may carry values other than 0 and 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"isboos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isboos;

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"monsterid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int monsterid;

    /// <summary>
    /// currhp of 0 is not written and reads back as 0, the same as an unset value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"currhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currhp;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBBattleFormt
  {
    /// <summary>
    /// team, systeam and backupteam are separate BattleRole lists under tags 2 to 4. leadpos, tag
    /// 1, is one int for the whole formation rather than one per list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"team", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleRole> team = new global::System.Collections.Generic.List<global::BattleRole>();
  
    [global::ProtoBuf.ProtoMember(3, Name = @"systeam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleRole> systeam = new global::System.Collections.Generic.List<global::BattleRole>();
  
    [global::ProtoBuf.ProtoMember(4, Name = @"backupteam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleRole> backupteam = new global::System.Collections.Generic.List<global::BattleRole>();
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"leadpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leadpos;
  }
