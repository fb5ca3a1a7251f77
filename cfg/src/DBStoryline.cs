/*
 * Holds storyline state under a string id and uid: DBStorylineItem entries keyed by int plus a
 * long cd. StorylineInfoResp and StorylineTurnonResp each carry a whole DBStoryline.
 */
using global::System;
using global::System.IO;
using global::ProtoBuf;
using global::System.Collections.Generic;
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBStoryline")]
  public partial class DBStoryline
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid { get; set; } = "";
    
    /// <summary>
    /// Declared before cd but tagged 4 while cd is tag 3; only tag numbers identify fields on the
    /// wire, so reordering declarations is harmless but changing a tag breaks stored data.
    /// </summary>
    private readonly Dictionary<int, DBStorylineItem> _item = new Dictionary<int, DBStorylineItem>();
    [global::ProtoBuf.ProtoMap(DisableMap=false)]
    [global::ProtoBuf.ProtoMember(4, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Dictionary<int, DBStorylineItem> item
    {
      get { return _item; }
    }
  
    private long _cd = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long cd
    {
      get { return _cd; }
      set { _cd = value; }
    }
  }
