/*
 * Two messages for a list of system notices plus an empty push type. The list response pairs a
 * last-read marker with DBSystemNotify entries, and the push body carries no fields.
 */
namespace GameProto
{
    //////////////////System///////////////////////
    /// <summary>
    /// atno:1001667;返回系统信息列表
    /// method:NotifyService.getList
    /// method_cid:7
    /// accessLevel:
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyGetListReq")]
    public class NotifyGetListReq
    {
        public NotifyGetListReq() {}
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyGetListResp")]
    public class NotifyGetListResp
    {
        public NotifyGetListResp() {}
        
        /// <summary>
        /// No DataFormat is given, so this long uses protobuf-net's default varint. A value of 0 is
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LastReadTime")]
        public long LastReadTime = default(long);
        /// <summary>
        /// This is a repeated field. An empty list writes nothing and reads back as the initialized
        /// empty list, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"SysNotify")]
        public global::System.Collections.Generic.List<DBSystemNotify> SysNotify = new global::System.Collections.Generic.List<DBSystemNotify>();
    }
  
    /// <summary>
    /// 系统信息发送推送
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyEventPush")]
    public class NotifyEventPush
    {
        public NotifyEventPush() {}
    }
  
}
