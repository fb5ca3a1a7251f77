/*
 * Protobuf-net messages for the DColor feature. They cover single-player requests and results; a
 * Qiecuo request with its accept and refuse replies keyed by uid; room ready and start notices;
 * per-move handles; game-over scores; and awards. Several messages repeat the same difficulty and
 * Repeat pair under tags 1 and 2. The roomid strings tie the load-complete, start and handle
 * messages to one room. The types share no state, and each is an independent wire contract.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

[Serializable, ProtoContract]
public class DColorSingleReq
{
    [ProtoMember(1)]
    public DBDColorDifficulty difficulty;
    [ProtoMember(2)]
    public bool Repeat = false;
}

[Serializable, ProtoContract]
public class DColorSingleResp
{
    /// <summary>
    /// Packed encoding puts the whole array in one length-delimited field. For example, results
    /// {1,2,3} under tag 2 becomes key 0x12, length 3, then bytes 01 02 03, instead of three
    /// separate keys of 0x10. A null array writes nothing, and an absent field leaves results null
    /// after reading, so callers must check before indexing.
    /// </summary>
    [ProtoMember(2, IsPacked = true)]
    public int[] results = null;
}

[Serializable, ProtoContract]
public class DColorSingleOverReq
{
    [ProtoMember(1)]
    public DBDColorDifficulty difficulty;
    [ProtoMember(2)]
    public bool Repeat = false;
    [ProtoMember(3, IsPacked = true)]
    public int[] results = null;
    /// <summary>
    /// handles starts as an empty list, so a message without tag 4 yields an empty list rather than
    /// null. Protobuf-net adds the items it reads to the existing list.
    /// </summary>
    [ProtoMember(4)]
    public List<DBDColorResult> handles = new List<DBDColorResult>();
    [ProtoMember(5)]
    public int time = 0;
}

[Serializable, ProtoContract]
public class DColorSingleOverResp
{
    [ProtoMember(1)]
    public int Integral = 0;
}

[Serializable, ProtoContract]
public class DColorQiecuoReq
{
    [ProtoMember(1)]
    public DBDColorDifficulty difficulty;
    [ProtoMember(2)]
    public bool Repeat = false;
    /// <summary>
    /// DefaultValue("") means an empty fid is skipped on write, and reading it back leaves the
    /// initializer's empty string.
    /// </summary>
    [ProtoMember(3), DefaultValue("")]
    public string fid = "";
}

[Serializable, ProtoContract]
public class DColorQiecuoResp
{
    [ProtoMember(1), DefaultValue("")]
    public string fid = "";
    [ProtoMember(2)]
    public bool isbattle = false;
}

[Serializable, ProtoContract]
public class DColorAcceptReq
{
    [ProtoMember(1), DefaultValue("")]
    public string uid = "";
}

[Serializable, ProtoContract]
public class DColorAcceptResp
{
    [ProtoMember(1)]
    public bool isSucc = false;
}

[Serializable, ProtoContract]
public class DColorRefuseReq
{
    [ProtoMember(1), DefaultValue("")]
    public string uid = "";
}

[Serializable, ProtoContract]
public class DColorRefuseResp
{
    [ProtoMember(1)]
    public bool isSucc = false;
}

[Serializable, ProtoContract]
public class DColorQiecuonotifyPush
{
    [ProtoMember(1)]
    public BaseUserInfo user = null;
    [ProtoMember(2)]
    public DBDColorDifficulty difficulty;
    [ProtoMember(3)]
    public bool Repeat = false;
    [ProtoMember(4)]
    public int notifyType = 0;
}

[Serializable, ProtoContract]
public class DColorGameReadyPush
{
    [ProtoMember(1), DefaultValue("")]
    public string servicePath = "";
    [ProtoMember(2)]
    public DBDColorRoom room = null;
    [ProtoMember(3)]
    public int countdown = 0;
}

[Serializable, ProtoContract]
public class DColorLoadCompleteReq
{
    [ProtoMember(1), DefaultValue("")]
    public string roomid = "";
}

[Serializable, ProtoContract]
public class DColorLoadCompleteResp
{
    [ProtoMember(1), DefaultValue("")]
    public string roomid = "";
    [ProtoMember(2)]
    public bool issucc = false;
}

[Serializable, ProtoContract]
public class DColorGameStartPush
{
    [ProtoMember(1), DefaultValue("")]
    public string roomid = "";
    [ProtoMember(2)]
    public int side = 0;
}

[Serializable, ProtoContract]
public class DColorHandleReq
{
    [ProtoMember(1), DefaultValue("")]
    public string roomid = "";
    [ProtoMember(2)]
    public int index = 0;
    [ProtoMember(3, IsPacked = true)]
    public int[] results = null;
}

/// <summary>
/// With no members this response serializes to zero bytes, so only its type distinguishes it.
/// </summary>
[Serializable, ProtoContract]
public class DColorHandleResp
{
}


[Serializable, ProtoContract]
public class DColorGameHandlePush
{
    [ProtoMember(1), DefaultValue("")]
    public string roomid = "";
    [ProtoMember(2), DefaultValue("")]
    public string uid = "";
    [ProtoMember(3)]
    public DBDColorResult handle = null;
}

[Serializable, ProtoContract]
public class DColorGameOverPush
{
    [ProtoMember(1)]
    public int winside = 0;
    [ProtoMember(2)]
    public int redIntegral = 0;
    [ProtoMember(3)]
    public int blueIntegral = 0;
}

[Serializable, ProtoContract]
public class DColorAwardReq
{
    [ProtoMember(1)]
    public int atype = 0;
}

[Serializable, ProtoContract]
public class DColorAwardResp
{
    [ProtoMember(1)]
    public int atype = 0;
    [ProtoMember(2)]
    public List<UserAtno> award = new List<UserAtno>();
    /// <summary>
    /// Each awardmap entry is encoded as a nested message, with the int key as field 1 and the bool
    /// value as field 2.
    /// </summary>
    [ProtoMember(3), ProtoMap]
    public Dictionary<int, bool> awardmap = new Dictionary<int, bool>();
}
