/*
 * Response message whose protobuf field 1 carries a list of DBMainline records.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

[Serializable, ProtoContract]
public class MainlineGetListResp
{
    [ProtoMember(1)]
    public List<DBMainline> data = new List<DBMainline>();
}
