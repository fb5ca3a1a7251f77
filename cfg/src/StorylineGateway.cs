/*
 * Defines storyline messages. An empty info request and a heroid turn-on request are each answered
 * with a DBStoryline. A battle request pairs a level with a BattleFormation and receives a
 * BattleInfo. A completion request sends a BattleReport with level and story, and its response
 * carries level, story, an award list of UserAssets and a string-to-int heroexp map. The int
 * fields in every request are repeated under the same tags in the matching response.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StorylineInfoReq")]
  public partial class StorylineInfoReq
  {
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StorylineInfoResp")]
  public partial class StorylineInfoResp
  {
    /// <summary>
    /// DBStoryline nested message; null until set, and then not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBStoryline info { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StorylineTurnonReq")]
  public partial class StorylineTurnonReq
  {
    /// <summary>
    /// heroid at tag 1; the response repeats it under tag 1, beside a DBStoryline at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroid { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StorylineTurnonResp")]
  public partial class StorylineTurnonResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroid { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public DBStoryline info { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StorylineBattleReq")]
  public partial class StorylineBattleReq
  {
    /// <summary>
    /// level at tag 1 with a BattleFormation at tag 2, the same layout as StonehengeBattleReq.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleFormation battle { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StorylineBattleResp")]
  public partial class StorylineBattleResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleInfo info { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StorylineCompleteReq")]
  public partial class StorylineCompleteReq
  {
    /// <summary>
    /// report is declared first but holds tag 3; level and story take tags 1 and 2, and only these
    /// numbers reach the wire, as field keys 0x08, 0x10 and 0x1A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleReport report { get; set; }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"story", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int story { get; set; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StorylineCompleteResp")]
  public partial class StorylineCompleteResp
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"story", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int story { get; set; }
    /// <summary>
    /// Get-only, so deserialization fills this instance; merging a second message into the same
    /// object appends more award elements.
    /// </summary>
    private readonly List<UserAssets> _award = new List<UserAssets>();
    [global::ProtoBuf.ProtoMember(3, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<UserAssets> award
    {
      get { return _award; }
    }
  
    /// <summary>
    /// String keys with int values; each key is written as a length-prefixed UTF-8 string inside
    /// its entry.
    /// </summary>
    private readonly Dictionary<string, int> _heroexp = new Dictionary<string, int>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(4, Name=@"heroexp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Dictionary<string, int> heroexp
    {
      get { return _heroexp; }
    }
  }
