/*
 * Protobuf messages for a library reward request, carrying an object id string and an integer
 * fetterlv, and a response that returns a DBLibrary.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

[Serializable, ProtoContract]
public class LibraryGetRewardReq
{
    /// <summary>
    /// With DefaultValue set to the empty string, protobuf-net skips writing objId when it still
    /// holds that initial empty value.
    /// </summary>
    [ProtoMember(1, IsRequired = false), DefaultValue("")]
    public string objId = "";
    [ProtoMember(2, IsRequired = false)]
    public int fetterlv;
}
[Serializable, ProtoContract]
public class LibraryGetRewardResp
{
    [ProtoMember(1, IsRequired=false)]
    public DBLibrary data;
}
