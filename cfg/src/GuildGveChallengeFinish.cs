/*
 * Defines protobuf-net message contracts for a guild GVE exchange: a request and response for
 * finishing a boss challenge, four push messages, and a request and response for records filtered
 * by a friends list. Each class is a plain field bag, and protobuf-net reads and writes its public
 * fields by ProtoMember tag number, so tags fix the wire layout and field names or declaration
 * order do not. The finish request and response both carry guildid and boosid under tags 1 and 2.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildGveChallengeFinishReq")]
public class GuildGveChallengeFinishReq
{
  /// <summary>
  /// DefaultValue("") matches the initializer, so an empty guildid is left off the wire and reads
  /// back as the empty string rather than null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"guildid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string guildid = "";
  /// <summary>
  /// TwosComplement encodes the int as a plain varint; a zero boosid is not written, and a negative
  /// one would take ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"boosid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int boosid;
  /// <summary>
  /// Nested message; a null report writes nothing and leaves the receiver's report null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BattleReport report;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildGveChallengeFinishResp")]
public class GuildGveChallengeFinishResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"guildid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string guildid = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"boosid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int boosid;
  /// <summary>
  /// hp is written only when nonzero, so an hp of 0 and an absent hp decode the same.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int hp;
  /// <summary>
  /// Repeated field; an empty list writes nothing, and decoding appends to the initialized list, so
  /// a decoded response with no awards holds an empty list, not null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name = @"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<UserAssets> award = new List<UserAssets>();

  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"efficient", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool efficient;
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int score;
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"boosticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int boosticket;
}

/// <summary>
/// Same single DBGuildGve field under tag 1 as the stage and boos pushes, so the bytes of the three
/// pushes cannot be told apart and the type to decode into must be known outside the payload.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildGveInfoChangePush")]
public class GuildGveInfoChangePush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBGuildGve info;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildGveStageChangePush")]
public class GuildGveStageChangePush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBGuildGve info;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildGveBoosChangePush")]
public class GuildGveBoosChangePush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBGuildGve info;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildGveRouletteChangePush")]
public class GuildGveRouletteChangePush
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBGveRouletteRecord record;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildGveFriendsRecordReq")]
public class GuildGveFriendsRecordReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"boosid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int boosid;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"queryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int queryType;
  /// <summary>
  /// Each string is written as its own repeated entry, in list order.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name = @"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<string> friends = new List<string>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildGveFriendsRecordResp")]
public class GuildGveFriendsRecordResp
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"boosid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int boosid;
  [global::ProtoBuf.ProtoMember(2, Name = @"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<DBGveRecord> record = new List<DBGveRecord>();
}
