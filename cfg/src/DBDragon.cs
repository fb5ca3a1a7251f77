/*
 * Protobuf-net contracts for dragon records and the messages that carry them. DBDragon holds the
 * state of one record, and PlayData values nest inside it through its play map. The list, train,
 * push and level-item messages wrap DBDragon objects for transport. Every member is read and
 * written by its ProtoMember tag, so the tags fix the wire layout, not declaration order or field
 * names.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

[Serializable, ProtoContract]
public class PlayData
{
    /// <summary>
    /// Zero is protobuf-net's implicit default for ints, so a count of 0 is not written and reads
    /// back as the initializer's 0.
    /// </summary>
    [ProtoMember(1)]
    public int count = 0;
    [ProtoMember(2)]
    public long cdendtime = 0;
}

[Serializable, ProtoContract]
public class DBDragon
{
    [ProtoMember(1), DefaultValue("")]
    public string id = "";
    [ProtoMember(2), DefaultValue("")]
    public string uid = "";
    [ProtoMember(3), DefaultValue("")]
    public string dragonid = "";
    /// <summary>
    /// Tags 6 and 7 are declared before tags 4 and 5, but protobuf-net writes fields in ascending
    /// tag order. Tag 9 has no member.
    /// </summary>
    [ProtoMember(6), ProtoMap]
    public Dictionary<string, int> property = new Dictionary<string, int>();
    [ProtoMember(7), ProtoMap]
    public Dictionary<int, PlayData> play = new Dictionary<int, PlayData>();
    [ProtoMember(4)]
    public int lv = 0;
    [ProtoMember(5)]
    public int exp = 0;
    [ProtoMember(8)]
    public long rtime = 0;
    [ProtoMember(10)]
    public int itemlv = 0;
}

[Serializable, ProtoContract]
public class DragonGetListReq
{
}

[Serializable, ProtoContract]
public class DragonGetListResp
{
    [ProtoMember(1)]
    public List<DBDragon> dragons = new List<DBDragon>();
}

[Serializable, ProtoContract]
public class DragonTrainReq
{
    [ProtoMember(1), DefaultValue("")]
    public string oid = "";
    [ProtoMember(2)]
    public int ttype = 0;
}

[Serializable, ProtoContract]
public class DragonTrainResp
{
    [ProtoMember(1)]
    public DBDragon dragons = null;
    [ProtoMember(2)]
    public List<UserAtno> reward = new List<UserAtno>();
}

[Serializable, ProtoContract]
public class DragonChangePush
{
    [ProtoMember(1)]
    public List<DBDragon> dragons = new List<DBDragon>();
}

[Serializable, ProtoContract]
public class DragonLvItemReq
{
    [ProtoMember(1), DefaultValue("")]
    public string oid = "";
}

[Serializable, ProtoContract]
public class DragonLvItemResp
{
    [ProtoMember(1)]
    public DBDragon dragons = null;
}
