  /// <summary>
  /// Protobuf-net contracts for setting up, running and storing battles. Each mode has its own
  /// request (EVE, PVE, hero PVE, PVP, real-time PVP, LPVE, PVB, plunder and StroneBattleReq).
  /// These name the two sides through BattleFormation, PVPFormation, BattleRole lists or packed int
  /// arrays. BattleInfo is the shared description embedded in run, create, state and auto-battle
  /// messages. BattleReport wraps a BattleInfo with command lists, surviving roles and totals, and
  /// is returned by run responses and finish pushes. Live battles exchange BattleCmd values keyed
  /// by a battleid string through in-command requests, out-command pushes and BattleStateInfo
  /// snapshots.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBBattleRecord
  {
    /// <summary>
    /// The tags here are not in declaration order: plevel is 7, btype is 3 and tasks is 15.
    /// Protobuf-net writes fields in tag order, so only the numbers matter when matching stored
    /// records or other readers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string title = "";
    [global::ProtoBuf.ProtoMember(7), global::System.ComponentModel.DefaultValue("")]
    public string plevel = "";
    [global::ProtoBuf.ProtoMember(9), global::System.ComponentModel.DefaultValue("")]
    public string redCompId = "";
    /// <summary>
    /// redflist and buleflist hold DBBattleFormt entries for the two sides. Both start empty and
    /// are non-null after construction. Each is repeated, so a side may carry several formations,
    /// and the encoding keeps the list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name = @"redflist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::DBBattleFormt> redflist = new global::System.Collections.Generic.List<global::DBBattleFormt>();
  
    /// <summary>
    /// blueCompId pairs with redCompId (tag 9) in the same way the two formation lists pair. Each
    /// is skipped while it equals its initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11), global::System.ComponentModel.DefaultValue("")]
    public string blueCompId = "";
    [global::ProtoBuf.ProtoMember(12, Name = @"buleflist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::DBBattleFormt> buleflist = new global::System.Collections.Generic.List<global::DBBattleFormt>();
  
    /// <summary>
    /// A message-typed list is not packed, since messages cannot be packed on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name = @"roundresult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::DBBattleComp> roundresult = new global::System.Collections.Generic.List<global::DBBattleComp>();
  
    /// <summary>
    /// btype and ptype are enums sent as varints. A value equal to the enum's zero member is not
    /// written and reads back as that member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"btype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BattleType btype;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"battlereadyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlereadyid;

    /// <summary>
    /// battlereadyid and scoregroup are plain ints. A value of 0 is both the default and what an
    /// unset field decodes to.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"scoregroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scoregroup;

    /// <summary>
    /// state is an enum, so the rule above holds for it too: its zero member is indistinguishable
    /// from an unset state after a round trip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BBattleState state;

    /// <summary>
    /// result is a single DBBattleComp held beside the roundresult list under tag 14. It has no
    /// initializer and stays null until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::DBBattleComp result;

    /// <summary>
    /// tasks is a packed int array with no initializer. Unlike the list fields it is null until
    /// assigned, so callers must check it before iterating.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] tasks;
  }


  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LineData
  {
    /// <summary>
    /// bid is declared first but carries tag 3, after line (2) and leadpos (1). The encoding
    /// follows the tags, not this order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3), global::System.ComponentModel.DefaultValue("")]
    public string bid = "";
  
    [global::ProtoBuf.ProtoMember(2, Name = @"line", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::LineUp> line = new global::System.Collections.Generic.List<global::LineUp>();

    /// <summary>
    /// leadpos is a plain int with no link to the length of line. A value of 0 is both the default
    /// and a real position, and it is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"leadpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leadpos;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class LineUp
  {
    /// <summary>
    /// cid identifies the entry as a string. star and lv are ints that are omitted when zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
    public string cid = "";
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleFormation
  {
    /// <summary>
    /// format and friendformat are string lists. Strings are length-delimited and cannot be packed,
    /// so each entry costs its own tag and length prefix. Both lists start empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> format = new global::System.Collections.Generic.List<string>();
  
    [global::ProtoBuf.ProtoMember(3, Name = @"friendformat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> friendformat = new global::System.Collections.Generic.List<string>();
  
    /// <summary>
    /// leadpos uses tag 1, as in LineData, but tag 2 is a string list here and a LineUp list there.
    /// The two messages are not interchangeable on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"leadpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leadpos;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleEVEReq
  {
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string title = "";
    /// <summary>
    /// sysformat, backupformat and buleformat are packed int arrays with no initializer. They stay
    /// null until set, and a null array writes nothing. Packed encoding writes one tag and one
    /// length followed by the varints, so three small ids take a two-byte header plus three bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"sysformat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] sysformat;
    [global::ProtoBuf.ProtoMember(6, Name = @"backupformat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] backupformat;
    [global::ProtoBuf.ProtoMember(7, Name = @"buleformat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] buleformat;
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rulesid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rulesid;

    /// <summary>
    /// format is a nested BattleFormation, null until assigned. The three arrays above carry plain
    /// ints beside it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleFormation format;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattlePVEReq
  {
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string title = "";
    /// <summary>
    /// BattlePVEReq and BattleHeroPVEReq share tags 1, 2, 3 and 5. Tag 4, however, is a
    /// BattleFormation here and a PVPFormation in BattleHeroPVEReq, so the bytes of one cannot be
    /// decoded as the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"mformat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] mformat;
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rulesid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rulesid;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleFormation format;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleHeroPVEReq
  {
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string title = "";
    [global::ProtoBuf.ProtoMember(5, Name = @"mformat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] mformat;
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rulesid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rulesid;

    /// <summary>
    /// redformat carries full DBHero messages through PVPFormation rather than the string lists of
    /// BattleFormation.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"redformat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::PVPFormation redformat;
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class PVPFormation
  {
    [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
  
    /// <summary>
    /// format holds DBHero messages under tag 3, while uid is tag 1 and leadpos is tag 2. leadpos
    /// is omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::DBHero> format = new global::System.Collections.Generic.List<global::DBHero>();

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"leadpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leadpos;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattlePVPReq
  {
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string title = "";

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rulesid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rulesid;

    /// <summary>
    /// Both sides are given as PVPFormation. Each stays null until assigned, so either may be
    /// absent after decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"redformat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::PVPFormation redformat;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"buleformat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::PVPFormation buleformat;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleRTPVPReq
  {
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string title = "";
    [global::ProtoBuf.ProtoMember(6), global::System.ComponentModel.DefaultValue("")]
    public string redCompId = "";
    /// <summary>
    /// Each side is a list of BattleFormation with its own comp id string, so one side can carry
    /// several formations. Both lists start empty and keep their order on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name = @"redformat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleFormation> redformat = new global::System.Collections.Generic.List<global::BattleFormation>();
  
    [global::ProtoBuf.ProtoMember(8), global::System.ComponentModel.DefaultValue("")]
    public string blueCompId = "";
    [global::ProtoBuf.ProtoMember(9, Name = @"bulefformat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleFormation> bulefformat = new global::System.Collections.Generic.List<global::BattleFormation>();
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rulesid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rulesid;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleLPVEReq
  {
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string title = "";
    /// <summary>
    /// scene is a string tagged 4 that sits between rulesid (3) and format (5) in tag order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4), global::System.ComponentModel.DefaultValue("")]
    public string scene = "";
    /// <summary>
    /// monsters are full BattleRole messages rather than ints. monsterleadpos gives their lead
    /// position separately from the lead position inside format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name = @"monsters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleRole> monsters = new global::System.Collections.Generic.List<global::BattleRole>();
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rulesid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rulesid;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleFormation format;

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"monsterleadpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int monsterleadpos;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattlePVBReq
  {
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string title = "";
    /// <summary>
    /// format is a list of BattleFormation here, not the single formation used by BattlePVEReq.
    /// mformat is a packed int array that stays null until set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleFormation> format = new global::System.Collections.Generic.List<global::BattleFormation>();
  
    [global::ProtoBuf.ProtoMember(5, Name = @"mformat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] mformat;
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rulesid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rulesid;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleInfo
  {
    /// <summary>
    /// BattleInfo is embedded by BattleReport, BattleStateInfo, BattleRunReq, BattleCreateServerReq
    /// and the auto-battle challenge and over responses. Changing a tag or type here changes the
    /// encoding of all of them at once.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
    public string id = "";
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string title = "";
    [global::ProtoBuf.ProtoMember(7), global::System.ComponentModel.DefaultValue("")]
    public string redCompId = "";
    /// <summary>
    /// redflist and buleflist mirror the lists of DBBattleRecord but use tags 8 and 10 instead of
    /// 10 and 12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name = @"redflist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::DBBattleFormt> redflist = new global::System.Collections.Generic.List<global::DBBattleFormt>();
  
    [global::ProtoBuf.ProtoMember(9), global::System.ComponentModel.DefaultValue("")]
    public string blueCompId = "";
    [global::ProtoBuf.ProtoMember(10, Name = @"buleflist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::DBBattleFormt> buleflist = new global::System.Collections.Generic.List<global::DBBattleFormt>();
  
    /// <summary>
    /// tasks, params and buffer are packed arrays with no initializer, so each is null until
    /// assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] tasks;
    /// <summary>
    /// params is a C# keyword, hence the @ prefix, while the wire name stays params. FixedSize
    /// sends each float as four bytes, and packing puts them all in one length-delimited field. For
    /// example, 3 values take 12 bytes of payload plus the tag and length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, Name = @"params", DataFormat = global::ProtoBuf.DataFormat.FixedSize, IsPacked = true)]
    public float[] @params;
    [global::ProtoBuf.ProtoMember(13, Name = @"buffer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] buffer;
  
    /// <summary>
    /// rulesid and scoregroup are ints omitted when zero. btype and ptype are enums omitted when
    /// they equal their zero member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rulesid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rulesid;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"scoregroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scoregroup;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"btype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BattleType btype;

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleReport
  {
    /// <summary>
    /// incmd and outcmd are separate BattleCmd lists. Repeated fields keep their element order on
    /// the wire, so the commands decode in the order they were stored.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"incmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleCmd> incmd = new global::System.Collections.Generic.List<global::BattleCmd>();
  
    [global::ProtoBuf.ProtoMember(5, Name = @"outcmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleCmd> outcmd = new global::System.Collections.Generic.List<global::BattleCmd>();
  
    /// <summary>
    /// completetask is a packed int array that is null until set. alive starts as an empty
    /// BattleRole list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name = @"completetask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] completetask;
  
    [global::ProtoBuf.ProtoMember(12, Name = @"alive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleRole> alive = new global::System.Collections.Generic.List<global::BattleRole>();
  
    /// <summary>
    /// info is the embedded BattleInfo and is null until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleInfo info;

    /// <summary>
    /// Costtime, winSide, death, round, score, grade and randSeed are ints omitted when zero. A
    /// winSide of 0, for example, cannot be told apart from one that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Costtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Costtime;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"winSide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int winSide;

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"death", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int death;

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int round;

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score;

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int grade;

    /// <summary>
    /// randSeed uses TwosComplement, so a negative seed costs ten bytes on the wire. ComEndFight
    /// carries a randSeed of its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"randSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int randSeed;
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleRpcMessage
  {
    /// <summary>
    /// method is tagged 2 while rid is tagged 1. DefaultValue means method is not written while it
    /// equals its initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"method", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string method = "";
  
    /// <summary>
    /// rid has no DataFormat, so the ulong uses protobuf-net's default varint encoding. Large ids
    /// take up to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rid")]
    public ulong rid;

    /// <summary>
    /// data is a Google.Protobuf Any, which holds a type URL and the serialized payload bytes. The
    /// receiver picks the payload type from that URL, not from this contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::Google.Protobuf.WellKnownTypes.Any data;
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleCheckResults
  {
    /// <summary>
    /// ischeck is written only when true, so a message with no fields reads as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ischeck", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ischeck;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleRunReq
  {
    /// <summary>
    /// info is a list, so one request can carry several BattleInfo values. BattleRunResp returns
    /// its reports as a separate list, and nothing in these two types pairs the entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleInfo> info = new global::System.Collections.Generic.List<global::BattleInfo>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleRunResp
  {
    [global::ProtoBuf.ProtoMember(1, Name = @"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleReport> reports = new global::System.Collections.Generic.List<global::BattleReport>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleGetInfoReq
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"battleid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string battleid = "";
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleGetInfoResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"battleid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string battleid = "";
  
    /// <summary>
    /// info is a BattleStateInfo, null until assigned. battleid is a string tagged 1 that is
    /// skipped while it equals its initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleStateInfo info;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleCreateServerReq
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleInfo info;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleCreateServerResp
  {
    /// <summary>
    /// issucc is written only when true, so an empty response decodes as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"issucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool issucc;
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleInCmdReq
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"battleid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string battleid = "";
  
    /// <summary>
    /// side is an int. A side of 0 is not written and reads back as 0 whether or not it was set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int side;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"in", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleCmd @in;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleInCmdResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"battleid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string battleid = "";
  
    /// <summary>
    /// The response carries the battleid and a BattleCmd back beside issucc. issucc reads as false
    /// when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"in", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleCmd @in;
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"issucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool issucc;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleOutCmdPush
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"battleid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string battleid = "";
  
    /// <summary>
    /// cmd is a BattleCmd list that starts empty, so one push can deliver several commands in
    /// order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleCmd> cmd = new global::System.Collections.Generic.List<global::BattleCmd>();
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleFinishPush
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"battleid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string battleid = "";
  
    /// <summary>
    /// winSide sits beside report, and report holds a winSide field of its own. This type does
    /// nothing to keep the two equal.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"winSide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int winSide;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleReport report;
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleConcedeReq
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"battleid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string battleid = "";
    /// <summary>
    /// side is an int omitted when zero, as in BattleInCmdReq.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int side;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattleConcedeResp
  {
    /// <summary>
    /// issucc is written only when true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"issucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool issucc;
  }
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public class BattleStateInfo
    {
        /// <summary>
        /// info is tag 1 though it is declared last. outCmds and inputCmds keep the two BattleCmd
        /// streams in separate lists that start empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"outCmds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::BattleCmd> outCmds = new global::System.Collections.Generic.List<global::BattleCmd>();

        [global::ProtoBuf.ProtoMember(3, Name = @"inputCmds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::BattleCmd> inputCmds = new global::System.Collections.Generic.List<global::BattleCmd>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::BattleInfo info;
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class StroneBattleReq
  {
    /// <summary>
    /// diBuff and role are message lists that start empty. format is a packed int array with no
    /// initializer and stays null until set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"diBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::DySkillData> diBuff = new global::System.Collections.Generic.List<global::DySkillData>();

    [global::ProtoBuf.ProtoMember(2, Name = @"format", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
    public int[] format;

    [global::ProtoBuf.ProtoMember(3, Name = @"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::BattleRole> role = new global::System.Collections.Generic.List<global::BattleRole>();

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"leadpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leadpos;

    /// <summary>
    /// Btype and Ptype keep their capitalized names on the wire. BattleEvents is a plain int rather
    /// than an enum, so any int value passes through unchecked.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Btype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BattleType Btype;

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType Ptype;

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"BattleEvents", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BattleEvents;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class BattlePVEPlunderReq
  {
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string title = "";

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::PlayType ptype;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rulesid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rulesid;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleFormation format;

    /// <summary>
    /// defformat is a second BattleFormation next to format. Both have no initializer and are null
    /// until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"defformat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::BattleFormation defformat;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBPlayerBattleFormt
  {
    /// <summary>
    /// formt holds DBHero messages like PVPFormation.format, but under tag 2 instead of 3 and
    /// without a uid field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"formt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::DBHero> formt = new global::System.Collections.Generic.List<global::DBHero>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"leadpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leadpos;
  }
