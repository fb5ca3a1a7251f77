/*
 * Protobuf message pair: a request with a list of string keys and a response with a list of string
 * function ids. Both lists start empty rather than null.
 */
using ProtoBuf;
using System.Collections.Generic;
using System;

[Serializable, ProtoContract]
public class SysFuncListReq
{
    [ProtoMember(1)]
    public List<string> keys = new List<string>();
}
[Serializable, ProtoContract]
public class SysFuncListResp
{
    [ProtoMember(1)]
    public List<string> funcIds = new List<string>();
}
