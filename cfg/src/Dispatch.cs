/*
 * Protobuf-net contracts for the dispatch feature. DBDispatch stores data for one uid along with a
 * Noticeboard, which in turn holds a list of DispatchTask entries. The request and response
 * messages carry the whole board, refresh counters, or DispatchTaskRsp results keyed by taskId.
 * DispatchReceiveResp wraps one DispatchTaskRsp, while DispatchAutoReceiveResp holds a list of
 * them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

[Serializable, ProtoContract]
public class DBDispatch
{
    [ProtoMember(1), DefaultValue("")]
    public string uid = "";
    /// <summary>
    /// nb is null until assigned, and an absent tag 2 leaves it null after reading, so readers must
    /// check it before use.
    /// </summary>
    [ProtoMember(2)]
    public Noticeboard nb = null;
    [ProtoMember(3), ProtoMap]
    public Dictionary<int, int> completecount = new Dictionary<int, int>();
}

[Serializable, ProtoContract]
public class Noticeboard
{
    [ProtoMember(1)]
    public int lv = 0;
    /// <summary>
    /// tasks uses tag 3 but is declared between tags 1 and 2. Wire order follows tag numbers, so
    /// moving declarations changes nothing, but renumbering breaks data already written under the
    /// old tags.
    /// </summary>
    [ProtoMember(3)]
    public List<DispatchTask> tasks = new List<DispatchTask>();
    [ProtoMember(2)]
    public int noticeType = 0;
    [ProtoMember(4)]
    public int freeCount = 0;
    [ProtoMember(5)]
    public int refreshCount = 0;
    [ProtoMember(6)]
    public int weekCount = 0;
    [ProtoMember(7)]
    public int taskCount = 0;
    /// <summary>
    /// Unlike the lists in these types, weekReceived is packed and starts null. A board written
    /// with it null reads back with weekReceived null, not empty.
    /// </summary>
    [ProtoMember(8, IsPacked = true)]
    public int[] weekReceived = null;
    [ProtoMember(9)]
    public long updateTime = 0;
}

[Serializable, ProtoContract]
public class DispatchTask
{
    [ProtoMember(1)]
    public int taskId = 0;
    [ProtoMember(2)]
    public int race = 0;
    [ProtoMember(3)]
    public int status = 0;
    [ProtoMember(4)]
    public long duration = 0;
    [ProtoMember(5)]
    public long leftTime = 0;
    /// <summary>
    /// heroIds is a repeated string, so each id is written as its own tag-6 field in list order.
    /// </summary>
    [ProtoMember(6)]
    public List<string> heroIds = new List<string>();
    [ProtoMember(7)]
    public bool exaward = false;
}

[Serializable, ProtoContract]
public class DispatchNoticeReq
{
}

[Serializable, ProtoContract]
public class DispatchNoticeResp
{
    [ProtoMember(1)]
    public Noticeboard dispatch = null;
}

[Serializable, ProtoContract]
public class DispatchRefreshReq
{
}

[Serializable, ProtoContract]
public class DispatchRefreshResp
{
    [ProtoMember(1)]
    public int freeCount = 0;
    [ProtoMember(2)]
    public int refreshCount = 0;
}

[Serializable, ProtoContract]
public class DispatchTaskRsp
{
    [ProtoMember(1)]
    public int taskId = 0;
    [ProtoMember(2)]
    public bool exaward = false;
}

[Serializable, ProtoContract]
public class DispatchReceiveReq
{
    [ProtoMember(1)]
    public int taskId = 0;
}

[Serializable, ProtoContract]
public class DispatchReceiveResp
{
    [ProtoMember(1)]
    public DispatchTaskRsp rsp = null;
}

[Serializable, ProtoContract]
public class DispatchAutoReceiveReq
{
}

[Serializable, ProtoContract]
public class DispatchAutoReceiveResp
{
    [ProtoMember(1)]
    public List<DispatchTaskRsp> task = new List<DispatchTaskRsp>();
}

[Serializable, ProtoContract]
public class DispatchDoReq
{
    [ProtoMember(1)]
    public int taskId = 0;
    [ProtoMember(2)]
    public List<string> heroIds = new List<string>();
}

[Serializable, ProtoContract]
public class DispatchDoResp
{
    [ProtoMember(1)]
    public bool isSucc = false;
}

[Serializable, ProtoContract]
public class DispatchWeekReciveReq
{
    [ProtoMember(1)]
    public int idx = 0;
}

[Serializable, ProtoContract]
public class DispatchWeekReciveResp
{
    [ProtoMember(1)]
    public int idx = 0;
}
