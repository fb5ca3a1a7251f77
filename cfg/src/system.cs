/*
 * Declares protobuf-net request contracts shared by services. They include single-field requests
 * with a uid or a name, empty request and response types, general requests with one to four string
 * parameters, an account-ban request, a request mixing a string with a string list, and a request
 * with a task type and packed int parameters. The file also holds the ServiceDBInfo record of
 * server identity and Redis and MongoDB settings. The RPCGeneralReqA types grow by one string
 * field each, numbered in sequence, so each is a prefix of the next on the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;






 /// <summary>
 /// 登陆和ID查角色基础信息
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class UIdReq
{

            /// <summary>
            /// One string, field 1, empty by default and then not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string uid { get; set; } = "";

}



 /// <summary>
 /// 角色改名接口
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class NameReq
{

            /// <summary>
            /// This is field 1, like uid in UIdReq, so the two types share a layout and their bytes
            /// decode as each other.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name { get; set; } = "";

}



/// <summary>
/// These types have no members, so both empty types encode as zero bytes, and any fields present in
/// the input are skipped when reading.
/// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class EmptyReq
{
}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class EmptyResp
{
}



 /// <summary>
 /// 带1个字符串参数的通用请求体
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class RPCGeneralReqA1
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string param1 { get; set; } = "";

}



 /// <summary>
 /// 带2个字符串参数的通用请求
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class RPCGeneralReqA2
{

            /// <summary>
            /// A message written as RPCGeneralReqA2 with param1 "a" and param2 "b" decodes as
            /// RPCGeneralReqA4 with param3 and param4 empty. Decoded as RPCGeneralReqA1, it skips
            /// param2, because numbers 1 and 2 mean the same in each type.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string param1 { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string param2 { get; set; } = "";

}



 /// <summary>
 /// 带3个字符串参数的通用请求
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class RPCGeneralReqA3
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string param1 { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string param2 { get; set; } = "";

            /// <summary>
            /// Field 3 exists from A3 on; empty strings are not written, so an A3 whose param3 is
            /// empty encodes exactly like an A2.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string param3 { get; set; } = "";

}



 /// <summary>
 /// 带4个字符串参数的通用请求
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class RPCGeneralReqA4
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string param1 { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string param2 { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string param3 { get; set; } = "";

            /// <summary>
            /// Field 4 appears only in A4.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string param4 { get; set; } = "";

}



 /// <summary>
 /// 用于禁用账号
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class RPCAccountBan
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string uid { get; set; } = "";

            /// <summary>
            /// key and value are two plain ints; both are left off the wire when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int key { get; set; }

            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int value { get; set; }

}



 /// <summary>
 /// psms相关
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class RPCGeneralReqB1
{

            /// <summary>
            /// param1 matches RPCGeneralReqA1 field 1, so the string parts of the two read the
            /// same.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string param1 { get; set; } = "";

            /// <summary>
            /// A repeated string under field 2 is wire-compatible with a single string field 2. An
            /// RPCGeneralReqA2 with param2 "b" reads here as the one-element list ["b"], and a list
            /// of several strings read as RPCGeneralReqA2 leaves only the last element in param2.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<string> param2 { get; set; } = new List<string>();


}



 /// <summary>
 /// 增加日常活跃进度请求
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class RPCRTaskReq
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string uid { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int taskType { get; set; }

            /// <summary>
            /// This is a packed int array with no initializer, so a request without parameters
            /// reads back with param null; the count of values is whatever the sender put in.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3,IsPacked = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int[] param { get; set; }


}



 /// <summary>
 /// 服务相关共享内存管理配置
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class ServiceDBInfo
{

            /// <summary>
            /// All string fields default to empty and are skipped on the wire when empty.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string serverid { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string serverName { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"owner", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string owner { get; set; } = "";

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cross", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string cross { get; set; } = "";

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"crossId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string crossId { get; set; } = "";

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"singleserver", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string singleserver { get; set; } = "";

            /// <summary>
            /// A long with explicit default 0, omitted when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"opentime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long opentime { get; set; } = (long)(0);

            /// <summary>
            /// The explicit default is false; only true is written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"redisIsCluster", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool redisIsCluster { get; set; } = (bool)(false);

            /// <summary>
            /// A list of address strings kept in the order given; it starts empty.
            /// </summary>
            [global::ProtoBuf.ProtoMember(9, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<string> redisAddr { get; set; } = new List<string>();

            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"redisPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string redisPassword { get; set; } = "";

            /// <summary>
            /// The explicit default is 0, so the value 0 is not written and a reader gets 0 either
            /// way.
            /// </summary>
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"redisDb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int redisDb { get; set; } = (int)(0);

            /// <summary>
            /// MongodbUrl and mongodbDatabase are separate strings under fields 12 and 13; the wire
            /// uses only these numbers, not the property names.
            /// </summary>
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"MongodbUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string MongodbUrl { get; set; } = "";

            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"mongodbDatabase", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string mongodbDatabase { get; set; } = "";

}
