/*
 * Protobuf-net contracts for egghunt. DBEgghunt keeps a map from int keys to long values for one
 * uid. The award request and response carry an int id, and the response adds a UserAtno list under
 * tag 3, leaving tag 2 unused.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

[Serializable, ProtoContract]
public class DBEgghunt
{
    [ProtoMember(1), DefaultValue("")]
    public string id = "";
    [ProtoMember(2), DefaultValue("")]
    public string uid = "";
    [ProtoMember(3), ProtoMap]
    public Dictionary<int, long> egg = new Dictionary<int, long>();
}

[Serializable, ProtoContract]
public class EgghuntAwardReq
{
    [ProtoMember(1)]
    public int id = 0;
}

[Serializable, ProtoContract]
public class EgghuntAwardResp
{
    [ProtoMember(1)]
    public int id = 0;
    [ProtoMember(3)]
    public List<UserAtno> award = new List<UserAtno>();
}
