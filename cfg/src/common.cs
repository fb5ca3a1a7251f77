/*
 * Declares the protobuf-net contracts for passing user messages and session operations between
 * services. UserMessage is the basic envelope: a MainType/SubType pair, a service path, an id and
 * an Any payload. MessagePackage, RPCMessageReply and AgentSendMessageReq carry lists of these
 * envelopes, and AgentMessage wraps a payload together with the identifying strings of a session.
 * The batch and broadcast requests address one payload to a list of session ids, a list of user
 * ids or a group, and the notice requests carry the same five identifying fields as AgentMessage.
 * Payloads are Any values, so the contracts do not fix their type, and the receiver must know
 * which message to unpack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Google.Protobuf.WellKnownTypes;
using ProtoBuf;






 /// <summary>
 /// 通用返回体 ; 模块 [本地]
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class ErrorData
{

            /// <summary>
            /// title is declared before code but numbered 2; protobuf-net writes members by field
            /// number, so code (1) still comes first on the wire. With DefaultValue("") an empty
            /// title is left out and the initializer restores "" on reading, so empty and unset
            /// cannot be told apart.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string title { get; set; } = "";

            /// <summary>
            /// This is written as a varint only when non-zero; a reader that finds no field 3 sees
            /// 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int dataint { get; set; }

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"datastring", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string datastring { get; set; } = "";

            /// <summary>
            /// This is a nested UserAssets with no initializer, so it is null unless the sender set
            /// it.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public UserAssets atn { get; set; }

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string message { get; set; } = "";

            /// <summary>
            /// code is field 1 although it is declared last; when it is absent on the wire, the
            /// property keeps the default value of ErrorCode.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public ErrorCode code { get; set; }

}



 /// <summary>
 /// Agent消息集合
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class MessagePackage
{

            /// <summary>
            /// Repeated fields keep element order, so messages arrive in the order they were added;
            /// an empty package encodes to zero bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<UserMessage> messages { get; set; } = new List<UserMessage>();

}



 /// <summary>
 /// 通用消息 ; 模块
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class UserMessage
{

            /// <summary>
            /// MainType and SubType are free strings with no check here. An empty value is not
            /// written, so a receiver cannot tell it from one that was never set.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MainType", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string MainType { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SubType", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string SubType { get; set; } = "";

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"servicePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string servicePath { get; set; } = "";

            /// <summary>
            /// Any pairs a type URL with another message's bytes. It has no initializer, so it
            /// reads back null when no payload was sent and must be checked before unpacking.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Any data { get; set; }

            /// <summary>
            /// MsgId is an unsigned 32-bit varint numbered 1 although declared fifth. It holds 0 to
            /// 4294967295, and 0 is the default, which is not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MsgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint MsgId { get; set; } = (uint)(0);

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sec", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string sec { get; set; } = "";

}



/// <summary>
/// Joins five identifying strings, an int Group, the MainType/SubType pair and an Any payload in
/// one message. Fields 1 to 5 have the same names, types and numbers as the three notice requests,
/// so those five values decode the same from either contract.
/// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class AgentMessage
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string Ip { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UserSessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserSessionId { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserId { get; set; } = "";

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ServiceTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string ServiceTag { get; set; } = "";

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GatewayServiceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string GatewayServiceId { get; set; } = "";

            /// <summary>
            /// The default is 0, so only a non-zero group is written; a reader cannot tell group 0
            /// from no group.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Group { get; set; } = (int)(0);

            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MainType", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string MainType { get; set; } = "";

            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"SubType", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string SubType { get; set; } = "";

            /// <summary>
            /// Message is numbered 9 and is null when no payload was sent, as with
            /// UserMessage.data.
            /// </summary>
            [global::ProtoBuf.ProtoMember(9, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Any Message { get; set; }

}



 /// <summary>
 /// Agent转发服务答复体
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class RPCMessageReply
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ServiceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string ServiceId { get; set; } = "";

            /// <summary>
            /// There is no initializer, so a reply without an error reads back with ErrorData null;
            /// test it for null before reading its code.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public ErrorData ErrorData { get; set; }

            /// <summary>
            /// This holds the same UserMessage type as MessagePackage.messages but under field 3,
            /// so the two containers do not share a layout on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<UserMessage> Reply { get; set; } = new List<UserMessage>();

}



/// <summary>
/// Three string fields, UserSessionId, UserId and WorkerId, are numbered 1 to 3; each is omitted
/// when empty and restored as "" on reading.
/// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class AgentBuildReq
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UserSessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserSessionId { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserId { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WorkerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string WorkerId { get; set; } = "";

}



/// <summary>
/// A single string under field 1, the same layout as AgentCloseeReq, so the bytes of one decode as
/// the other.
/// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class AgentUnBuildReq
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UserSessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserSessionId { get; set; } = "";

}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class AgentSendMessageReq
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UserSessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserSessionId { get; set; } = "";

            /// <summary>
            /// This is field 2 here but field 3 in RPCMessageReply, although both hold UserMessage
            /// lists.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<UserMessage> Reply { get; set; } = new List<UserMessage>();

}



/// <summary>
/// Holds one MainType/SubType/Data payload and a list of session ids. Its field numbers and types
/// match BatchUsersMessageReq exactly (list 1, MainType 2, SubType 3, Data 4), so the encoded bytes
/// are identical and only the type the receiver picks tells which id list was meant.
/// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class BatchMessageReq
{

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MainType", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string MainType { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SubType", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string SubType { get; set; } = "";

            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Any Data { get; set; }

            /// <summary>
            /// This is field 1 although declared last. It is a plain List, so duplicate ids are
            /// kept, and an empty list is not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<string> UserSessionIds { get; set; } = new List<string>();


}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class BatchUsersMessageReq
{

            /// <summary>
            /// Data is declared first but numbered 4, the same number Data has in BatchMessageReq.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Any Data { get; set; }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MainType", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string MainType { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SubType", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string SubType { get; set; } = "";

            /// <summary>
            /// This is field 1; a sender that leaves it empty writes no ids, and the reader gets an
            /// empty list.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<string> uids { get; set; } = new List<string>();


}



/// <summary>
/// Addresses a payload by an int Group rather than by a list of ids. MainType and SubType here are
/// fields 1 and 2, not 2 and 3 as in the batch requests, so this type does not share their layout.
/// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class BroadCastMessageReq
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MainType", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string MainType { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SubType", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string SubType { get; set; } = "";

            /// <summary>
            /// The default is 0, so group 0 is not written and reads back as 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Group { get; set; } = (int)(0);

            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Any Data { get; set; }

}



/// <summary>
/// One string under field 1, laid out like AgentUnBuildReq.
/// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class AgentCloseeReq
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UserSessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserSessionId { get; set; } = "";

}



 /// <summary>
 /// 通知用户登陆
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class NoticeUserLoginReq
{

            /// <summary>
            /// Fields 1 to 5 match AgentMessage by name, type and number, so these identifying
            /// values can be copied across field for field.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string Ip { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UserSessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserSessionId { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserId { get; set; } = "";

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ServiceTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string ServiceTag { get; set; } = "";

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GatewayServiceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string GatewayServiceId { get; set; } = "";

}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class NoticeUserLoginResp
{

            /// <summary>
            /// This is the only field, a string numbered 1; an empty value is not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"WorkerSId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string WorkerSId { get; set; } = "";

}



 /// <summary>
 /// 通知用户创建
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class NoticeUserCreateReq
{

            /// <summary>
            /// Has the same five fields, types and numbers as NoticeUserLoginReq, so the encoded
            /// bytes of the two cannot be told apart; only the type the receiver decodes into
            /// separates a create notice from a login notice.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string Ip { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UserSessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserSessionId { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserId { get; set; } = "";

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ServiceTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string ServiceTag { get; set; } = "";

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GatewayServiceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string GatewayServiceId { get; set; } = "";

}



 /// <summary>
 /// 通知用户关闭
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class NoticeUserCloseReq
{

            /// <summary>
            /// Again the same layout as NoticeUserLoginReq and NoticeUserCreateReq.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string Ip { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UserSessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserSessionId { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string UserId { get; set; } = "";

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ServiceTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string ServiceTag { get; set; } = "";

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GatewayServiceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string GatewayServiceId { get; set; } = "";

}
