/*
 * Protobuf-net contracts for chapter and level progress. DBOldtimes holds a uid and a list of
 * Chapter, each Chapter holds a list of Level, and OldtimesGetallResp returns the whole tree. The
 * enter and finish requests address a chapterId and a levelId, the receive request addresses only
 * a chapterId, and each of these three responses returns a single int code. Nested lists start
 * empty and grow as entries are read, so a freshly built object and an empty payload decode alike.
 */
using System.ComponentModel;

namespace GameProto
{
    ///////////////////DATA/////////////////////////
    //defines ID_DBOldtimes
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBOldtimes")]
    public class DBOldtimes
    {
        /// <summary>
        /// Every field here is optional. An object with an empty uid and no chapters serializes to
        /// zero bytes.
        /// </summary>
        public DBOldtimes() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uid = "";
        /// <summary>
        /// Each Chapter is written as its own length-delimited entry under tag 2, in list order,
        /// and read back in that same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"chapters")]
        public global::System.Collections.Generic.List<Chapter> chapters = new global::System.Collections.Generic.List<Chapter>();
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Chapter")]
    public class Chapter
    {
        /// <summary>
        /// cid, status and received are int varints that drop out when 0, so a chapter with all
        /// three at 0 and no levels is an empty entry.
        /// </summary>
        public Chapter() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int status;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"received", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int received;
        /// <summary>
        /// levels nests a second list inside each chapter. An empty list writes nothing and reads
        /// back as empty, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"levels")]
        public global::System.Collections.Generic.List<Level> levels = new global::System.Collections.Generic.List<Level>();
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Level")]
    public class Level
    {
        /// <summary>
        /// Level has the same shape as Chapter minus the child list: an id, a status and a progress
        /// value, each an int varint.
        /// </summary>
        public Level() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int status;
        /// <summary>
        /// progress is signed. A negative value still encodes, but takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int progress;
    }
  
    /// <summary>
    /// atno:1001661;老得居士数据
    /// method:OldtimesService.getAll
    /// method_cid:1
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OldtimesGetallReq")]
    public class OldtimesGetallReq
    {
        public OldtimesGetallReq() {}
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OldtimesGetallResp")]
    public class OldtimesGetallResp
    {
        public OldtimesGetallResp() {}
        
        /// <summary>
        /// data is null if the response omits tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBOldtimes data;
    }
  
    /// <summary>
    /// atno:1001662;进入某关卡
    /// method:OldtimesService.enter
    /// method_cid:2
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OldtimesEnterReq")]
    public class OldtimesEnterReq
    {
        public OldtimesEnterReq() {}
        
        /// <summary>
        /// chapterId and levelId default to 0 and are then omitted, so a request with both at 0 has
        /// an empty body.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chapterId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int levelId;
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OldtimesEnterResp")]
    public class OldtimesEnterResp
    {
        public OldtimesEnterResp() {}
        
        /// <summary>
        /// code is the only result field. A value of 0 is not written, so a zero code and an absent
        /// one read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int code;
    }
  
    /// <summary>
    /// atno:1001663;完成某关卡
    /// method:OldtimesService.finish
    /// method_cid:3
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OldtimesFinishReq")]
    public class OldtimesFinishReq
    {
        public OldtimesFinishReq() {}
        
        /// <summary>
        /// Same tags and types as OldtimesEnterReq, so equal ids give byte-identical bodies. Only
        /// the contract type tells the two apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chapterId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int levelId;
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OldtimesFinishResp")]
    public class OldtimesFinishResp
    {
        public OldtimesFinishResp() {}
        
        /// <summary>
        /// Same single-code shape as OldtimesEnterResp, with 0 omitted on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int code;
    }
  
    /// <summary>
    /// atno:1001664;领取章节奖励
    /// method:OldtimesService.receive
    /// method_cid:4
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OldtimesReceiveReq")]
    public class OldtimesReceiveReq
    {
        public OldtimesReceiveReq() {}
        
        /// <summary>
        /// receive identifies a chapter only and carries no level id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chapterId;
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OldtimesReceiveResp")]
    public class OldtimesReceiveResp
    {
        public OldtimesReceiveResp() {}
        
        /// <summary>
        /// As in the other two responses, the code field is the entire result, and a code of 0
        /// produces an empty body.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int code;
    }
  
}
