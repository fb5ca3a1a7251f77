/*
 * Protobuf-net contracts built around pillar records. DBPandataPillar holds one pillar's index,
 * unlock flag, enum state, hero string and four numeric fields. DBPandataKekan groups up to four
 * pillars under an id and uid, and DBPandataTeacher is a separate record of three strings. Six
 * request/response pairs follow. None of the requests has a field, and PandataKekanInfoResp is the
 * only response that carries data: it returns a whole DBPandataKekan. Fields are matched on the
 * wire by their ProtoMember tag numbers, not by their names or declaration order.
 */
using System.ComponentModel;

#pragma warning disable 1591, 0612, 3021, 8981
namespace GameProto
{

    ///////////////////DATA/////////////////////////
    //defines ID_DBPandataPillar
    // 符柱
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBPandataPillar")]
    public class DBPandataPillar
    {
        /// <summary>
        /// The public parameterless constructor lets protobuf-net create the object before it fills
        /// fields from the stream. A field absent from the stream keeps its initializer, so a hero
        /// that was never sent reads back as an empty string rather than null.
        /// </summary>
        public DBPandataPillar() {}
        
        /// <summary>
        /// index is a plain int varint (TwosComplement). A value of 0 equals the default and is not
        /// written, so index 0 and an absent index read back the same. A negative index would still
        /// encode, but would take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index;
        /// <summary>
        /// false is the default and is omitted. Only true is written, as a varint 1 after a
        /// one-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isunlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isunlock;
        /// <summary>
        /// The enum travels as its underlying integer, so whichever member has value 0 cannot be
        /// told apart from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PandataPillarState state;
        /// <summary>
        /// DefaultValue("") makes protobuf-net skip an empty string on write, and the initializer
        /// restores it on read, so empty and absent stay equal.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string hero = "";
        /// <summary>
        /// start, end and lastbill are 64-bit varints. Each is omitted when 0, so a reader cannot
        /// tell an unset value from a real 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long start;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long end;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastbill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastbill;
        /// <summary>
        /// reward is a single int, not a list of items. Like index, a value of 0 is not
        /// transmitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reward;
    }
    //defines ID_DBPandataTeacher
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBPandataTeacher")]
    public class DBPandataTeacher
    {
        /// <summary>
        /// The three string fields share the empty-string default, so none of them reads back as
        /// null after deserialization.
        /// </summary>
        public DBPandataTeacher() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cid = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"student", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string student = "";
    }
    //defines ID_DBPandataKekan
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBPandataKekan")]
    public class DBPandataKekan
    {
        /// <summary>
        /// The four pillar fields are nested messages with no initializer. Any slot not present on
        /// the wire stays null, so readers must check each one before use.
        /// </summary>
        public DBPandataKekan() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uid = "";
        /// <summary>
        /// Tags jump from uid's 2 to 4 here. Tags, not declaration order, identify fields, so the
        /// existing numbers must stay fixed for peers to decode this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pillar1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPandataPillar pillar1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pillar2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPandataPillar pillar2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pillar3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPandataPillar pillar3;
        /// <summary>
        /// pillarf has the same type as pillar1 to pillar3 and sits under tag 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pillarf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPandataPillar pillarf;
    }
    ///////////////////OPS//////////////////////////
    /// <summary>
    /// atno:1001219;获取袁的信息
    /// method:PandataService.kekanInfo
    /// method_cid:1
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanInfoReq")]
    public class PandataKekanInfoReq
    {
        /// <summary>
        /// The request has no members, so it serializes to an empty body.
        /// </summary>
        public PandataKekanInfoReq() {}
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanInfoResp")]
    public class PandataKekanInfoResp
    {
        public PandataKekanInfoResp() {}
        
        /// <summary>
        /// info is null when the response lacks tag 1, so callers must check it before reading its
        /// pillars.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBPandataKekan info;
    }
    /// <summary>
    /// atno:1001220;解锁符柱
    /// method:PandataService.kekanUnLock
    /// method_cid:2
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanUnLockReq")]
    public class PandataKekanUnLockReq
    {
        /// <summary>
        /// The request carries no pillar index, so the body alone does not say which pillar is
        /// meant.
        /// </summary>
        public PandataKekanUnLockReq() {}
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanUnLockResp")]
    public class PandataKekanUnLockResp
    {
        /// <summary>
        /// The response is empty as well, so a successful unlock returns no updated pillar data in
        /// this message.
        /// </summary>
        public PandataKekanUnLockResp() {}
    }
    /// <summary>
    /// atno:1001221;修行
    /// method:PandataService.kekanPractice
    /// method_cid:3
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanPracticeReq")]
    public class PandataKekanPracticeReq
    {
        /// <summary>
        /// The request and response are both empty, and neither body encodes an outcome.
        /// </summary>
        public PandataKekanPracticeReq() {}
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanPracticeResp")]
    public class PandataKekanPracticeResp
    {
        public PandataKekanPracticeResp() {}
    }
    /// <summary>
    /// atno:1001222;收徒
    /// method:PandataService.kekanLoot
    /// method_cid:4
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanLootReq")]
    public class PandataKekanLootReq
    {
        /// <summary>
        /// The request has no fields, so it encodes to zero bytes.
        /// </summary>
        public PandataKekanLootReq() {}
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanLootResp")]
    public class PandataKekanLootResp
    {
        public PandataKekanLootResp() {}
    }
    /// <summary>
    /// atno:1001223;逐徒出师
    /// method:PandataService.kekanExpulsion
    /// method_cid:5
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanExpulsionReq")]
    public class PandataKekanExpulsionReq
    {
        /// <summary>
        /// The request is empty, like the other kekan requests, so no student or teacher id travels
        /// in its body.
        /// </summary>
        public PandataKekanExpulsionReq() {}
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanExpulsionResp")]
    public class PandataKekanExpulsionResp
    {
        public PandataKekanExpulsionResp() {}
    }
    /// <summary>
    /// atno:1001224;领取
    /// method:PandataService.kekanReceive
    /// method_cid:6
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanReceiveReq")]
    public class PandataKekanReceiveReq
    {
        /// <summary>
        /// The request is empty, and so is the paired response below; any received amount is not
        /// part of either body.
        /// </summary>
        public PandataKekanReceiveReq() {}
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PandataKekanReceiveResp")]
    public class PandataKekanReceiveResp
    {
        public PandataKekanReceiveResp() {}
    }

}
