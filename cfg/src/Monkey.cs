/*
 * Holds a per-uid record and the protobuf-net messages for star-based awards. DBMonkey maps int
 * keys to ints in reward, and int keys to ChapterData in data; each ChapterData has its own
 * int-to-int award map, so lookups go two levels deep. MonkeyAwardReq sends a chapterId and
 * starnum and gets back a UserAtno list. MonkeyUpdateStarReq sends a stage and star, and its reply
 * sends back only star.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>
/// The only member uses tag 2, so peers must write award under that tag.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class ChapterData {
  [global::ProtoBuf.ProtoMember(2)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<int, int> award = new System.Collections.Generic.Dictionary<int, int>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class DBMonkey {
  [global::ProtoBuf.ProtoMember(1)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";

  [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  [global::ProtoBuf.ProtoMember(3)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<int, int> reward = new System.Collections.Generic.Dictionary<int, int>();

  /// <summary>
  /// The values are nested messages. Indexing a Dictionary with a missing key throws
  /// KeyNotFoundException, so use TryGetValue to read an entry that may be absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4)]
  [global::ProtoBuf.ProtoMap()]
  public global::System.Collections.Generic.Dictionary<int, ChapterData> data = new System.Collections.Generic.Dictionary<int, ChapterData>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MonkeyGetListReq {
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MonkeyGetListResp {
  [global::ProtoBuf.ProtoMember(1)]
  public DBMonkey data;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MonkeyAwardReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int chapterId;

  [global::ProtoBuf.ProtoMember(2)]
  public int starnum;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MonkeyAwardResp {
  [global::ProtoBuf.ProtoMember(1)]
  public scg::List<UserAtno> award = new System.Collections.Generic.List<UserAtno>();
}

/// <summary>
/// stage and star both default to 0, which protobuf-net does not write, so a star of 0 sent for a
/// stage reads back the same as no value.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MonkeyUpdateStarReq {
  [global::ProtoBuf.ProtoMember(1)]
  public int stage;

  [global::ProtoBuf.ProtoMember(2)]
  public int star;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract()]
public class MonkeyUpdateStarResp {
  [global::ProtoBuf.ProtoMember(1)]
  public int star;
}

#endregion

#endregion Designer generated code
