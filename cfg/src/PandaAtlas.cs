  /// <summary>
  /// Protobuf-net contracts for a per-user atlas. DBPandaAtlas maps string ids to CollectInfo
  /// entries, each with a score, a time and an activate flag, and adds a total score and an award
  /// int. The list, activate and award responses each carry the whole DBPandaAtlas, and the award
  /// response adds a list of UserAssets. The list and award requests have no fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class DBPandaAtlas
  {
    [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// collect is a string-keyed map, so each key appears once in memory. It starts empty, not
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"collect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<string, global::CollectInfo> collect = new global::System.Collections.Generic.Dictionary<string, global::CollectInfo>();
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int award;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class CollectInfo
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score;

    /// <summary>
    /// time is a long sent as a varint. Zero is omitted, so an entry with no time reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long time;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"activate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool activate;
  }

  /// <summary>
  /// AtlasGetListReq has no fields and always encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AtlasGetListReq
  {
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AtlasGetListResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::DBPandaAtlas data;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AtlasActivateReq
  {
    /// <summary>
    /// id is a string skipped while it equals its initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string id = "";
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AtlasActivateResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::DBPandaAtlas data;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AtlasAwardReq
  {
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public class AtlasAwardResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::DBPandaAtlas data;

    /// <summary>
    /// res starts empty. An empty list writes nothing, so a response with no assets decodes to an
    /// empty list rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::UserAssets> res = new global::System.Collections.Generic.List<global::UserAssets>();
  }
