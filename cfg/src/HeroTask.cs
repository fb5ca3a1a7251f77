/*
 * Defines protobuf-net contracts for hero tasks: DBHeroTask holds, for one uid, a map from int
 * keys to DBHeroItem, and each DBHeroItem holds its own int-to-int stage map. HeroTaskInfoReq has
 * no fields and its response returns the same map shape; HeroTaskReceiveReq sends a hero and stage
 * pair that the response repeats alongside an award list.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBHeroTask")]
public class DBHeroTask
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";
  /// <summary>
  /// ProtoMap writes each dictionary entry as a key/value sub-message, the proto3 map form; an
  /// empty dictionary writes nothing and decodes to the initialized empty instance.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name = @"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, DBHeroItem> heros = new Dictionary<int, DBHeroItem>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DBHeroItem")]
public class DBHeroItem
{
  /// <summary>
  /// heroid is a field of its own, separate from the key this item is stored under in heros; the
  /// contract does not tie the two together.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int heroid;
  [global::ProtoBuf.ProtoMember(2, Name = @"stage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, int> stage = new Dictionary<int, int>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroTaskInfoReq")]
public class HeroTaskInfoReq
{
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroTaskInfoResp")]
public class HeroTaskInfoResp
{
  /// <summary>
  /// Carries the map under tag 2, while DBHeroTask uses tag 3 for the same shape, so the map does
  /// not sit under the same tag in the two messages.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name = @"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public Dictionary<int, DBHeroItem> heros = new Dictionary<int, DBHeroItem>();
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroTaskReceiveReq")]
public class HeroTaskReceiveReq
{
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int hero;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stage;
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroTaskReceiveResp")]
public class HeroTaskReceiveResp
{
  /// <summary>
  /// hero and stage reuse the request's tags 1 and 2; a zero in either is not written and decodes
  /// as 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int hero;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stage;
  [global::ProtoBuf.ProtoMember(3, Name = @"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<UserAssets> award = new List<UserAssets>();
}
