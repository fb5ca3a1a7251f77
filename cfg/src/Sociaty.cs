/*
 * Declares the protobuf-net message contracts for the sociaty feature: Req and Resp classes, Push
 * messages, and the shared records SociatyInfo, SociatyMemberInfo and SociatyRankInfo. Each class
 * is a plain property bag whose fields are identified on the wire by their ProtoMember tag
 * numbers, not by declaration order or property name. Larger messages are built by nesting, such
 * as lists of SociatyInfo or SociatyMemberInfo, reward lists of UserAtno and maps of
 * ChallengeTeam. Every List and Dictionary is created by its initializer and has no setter, so
 * callers fill it in place. The one array, highIntegrals, has a setter and starts null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Concurrent;

/// <summary>
/// 军団信息
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyInfo")]
public class SociatyInfo
{

    /// <summary>
    /// When dbSociaty is null, IsRequired = false lets protobuf-net skip the field, and the
    /// reader's copy stays null, so code that reads the record must handle null. The same holds for
    /// master and for every other nested message field in this file.
    /// </summary>
    private DBSociaty _dbSociaty;
    [ProtoMember(1, IsRequired = false, Name = @"dbSociaty", DataFormat = DataFormat.Default)]
    public DBSociaty dbSociaty
    {
        get { return _dbSociaty; }
        set { _dbSociaty = value; }
    }

    /// <summary>
    /// master holds a full SociatyMemberInfo rather than an id, so each SociatyInfo in a
    /// SociatyListResp repeats that member's uinfo, job and offlineTime.
    /// </summary>
    private SociatyMemberInfo _master;
    [ProtoMember(2, IsRequired = false, Name = @"master", DataFormat = DataFormat.Default)]
    public SociatyMemberInfo master
    {
        get { return _master; }
        set { _master = value; }
    }
}

/// <summary>
/// 军団检索
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyListReq")]
public class SociatyListReq
{

    /// <summary>
    /// filter is the only field, so a request whose filter is null serializes to zero bytes. It
    /// reads back with filter null, exactly like an empty message.
    /// </summary>
    private SociatyListFilter _filter;
    [ProtoMember(1, IsRequired = false, Name = @"filter", DataFormat = DataFormat.Default)]
    public SociatyListFilter filter
    {
        get { return _filter; }
        set { _filter = value; }
    }
}

/// <summary>
/// The only field is list at tag 1. Its entries are SociatyInfo records, each pairing a DBSociaty
/// with a master member record.
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyListResp")]
public class SociatyListResp
{

    /// <summary>
    /// The list exists from construction and has no setter: senders call list.Add, and protobuf-net
    /// deserializes by adding to this same instance. Merging a second payload into an object that
    /// already holds entries therefore appends to them instead of replacing them, and the same
    /// applies to the other getter-only lists here.
    /// </summary>
    private readonly List<SociatyInfo> _list = new List<SociatyInfo>();
    /// <summary>
    /// Repeated fields carry no IsRequired flag. An empty list writes nothing and reads back as an
    /// empty, non-null list, because the initializer runs before any data is read.
    /// </summary>
    [ProtoMember(1, Name = @"list", DataFormat = DataFormat.Default)]
    public List<SociatyInfo> list
    {
        get { return _list; }
    }
}

/// <summary>
/// 军団检索(精确查找)
/// </summary>
[Serializable, ProtoContract(Name = @"SociatySearchReq")]
public class SociatySearchReq
{

    /// <summary>
    /// The initializer and DefaultValue("") agree: protobuf-net does not write a string equal to
    /// the declared default, and the reader keeps "" from its own initializer. A sender that
    /// assigns null also writes nothing, so null and "" both arrive as "". This holds for every
    /// string field in this file.
    /// </summary>
    private string _name = "";
    [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default), DefaultValue("")]
    public string name
    {
        get { return _name; }
        set { _name = value; }
    }
}

/// <summary>
/// Entries here are bare DBSociaty records, unlike SociatyListResp, whose SociatyInfo entries also
/// carry a master member.
/// </summary>
[Serializable, ProtoContract(Name = @"SociatySearchResp")]
public class SociatySearchResp
{

    private readonly List<DBSociaty> _list = new List<DBSociaty>();
    [ProtoMember(1, Name = @"list", DataFormat = DataFormat.Default)]
    public List<DBSociaty> list
    {
        get { return _list; }
    }
}

/// <summary>
/// 军団创建
/// </summary>
[Serializable, ProtoContract(Name = @"SociatySettingReq")]
public class SociatySettingReq
{

    /// <summary>
    /// TwosComplement writes a plain varint: 0 is the implicit default and is omitted, and small
    /// positive values take one or two bytes. Any negative value takes ten bytes because it is
    /// sign-extended to 64 bits first. The same encoding applies to every int and long field marked
    /// TwosComplement below.
    /// </summary>
    private int _icon;
    [ProtoMember(1, IsRequired = false, Name = @"icon", DataFormat = DataFormat.TwosComplement)]
    public int icon
    {
        get { return _icon; }
        set { _icon = value; }
    }
    /// <summary>
    /// Because "" is not written, a request that clears notice to "" and one that leaves it unset
    /// produce the same bytes. Nothing in this message lets a handler tell the two apart.
    /// </summary>
    private string _notice = "";
    [ProtoMember(2, IsRequired = false, Name = @"notice", DataFormat = DataFormat.Default), DefaultValue("")]
    public string notice
    {
        get { return _notice; }
        set { _notice = value; }
    }
    /// <summary>
    /// false is the implicit default and is omitted, so on the wire isApplyCheck is either true or
    /// absent.
    /// </summary>
    private bool _isApplyCheck;
    [ProtoMember(3, IsRequired = false, Name = @"isApplyCheck", DataFormat = DataFormat.Default)]
    public bool isApplyCheck
    {
        get { return _isApplyCheck; }
        set { _isApplyCheck = value; }
    }
    /// <summary>
    /// With icon 0, notice "", isApplyCheck false and applyLv 0, every field equals its default and
    /// the whole request serializes to an empty body.
    /// </summary>
    private int _applyLv;
    [ProtoMember(4, IsRequired = false, Name = @"applyLv", DataFormat = DataFormat.TwosComplement)]
    public int applyLv
    {
        get { return _applyLv; }
        set { _applyLv = value; }
    }
}

/// <summary>
/// The reply carries only sociatyId. If it is "", nothing is written and the response body is
/// empty.
/// </summary>
[Serializable, ProtoContract(Name = @"SociatySettingResp")]
public class SociatySettingResp
{
    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

/// <summary>
/// 军団会员
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyMineReq")]
public class SociatyMineReq
{
}

/// <summary>
/// Uses the same tags and field types as SociatyInfo, with DBSociaty at 1 and SociatyMemberInfo at
/// 2, under the names sociaty and master. Since protobuf-net matches fields by tag, bytes written
/// from either class parse into the other.
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyMineResp")]
public class SociatyMineResp
{

    private DBSociaty _sociaty;
    [ProtoMember(1, IsRequired = false, Name = @"sociaty", DataFormat = DataFormat.Default)]
    public DBSociaty sociaty
    {
        get { return _sociaty; }
        set { _sociaty = value; }
    }

    private SociatyMemberInfo _master;
    [ProtoMember(2, IsRequired = false, Name = @"master", DataFormat = DataFormat.Default)]
    public SociatyMemberInfo master
    {
        get { return _master; }
        set { _master = value; }
    }
}

/// <summary>
/// 军団会员
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyMemberInfo")]
public class SociatyMemberInfo
{

    /// <summary>
    /// SociatyMemberInfo is nested in SociatyInfo.master and SociatyMineResp.master, and it is the
    /// element type of SociatyApplyListResp.list and SociatyMembersResp.list. A field added here
    /// therefore travels in all four places and must take a tag other than 1 to 3.
    /// </summary>
    private BaseUserInfo _uinfo;
    [ProtoMember(1, IsRequired = false, Name = @"uinfo", DataFormat = DataFormat.Default)]
    public BaseUserInfo uinfo
    {
        get { return _uinfo; }
        set { _uinfo = value; }
    }
    private SociatyJob _job;
    [ProtoMember(2, IsRequired = false, Name = @"job", DataFormat = DataFormat.Default)]
    public SociatyJob job
    {
        get { return _job; }
        set { _job = value; }
    }
    /// <summary>
    /// The class fixes no unit or epoch for offlineTime. As a 64-bit varint, 0 is omitted and reads
    /// back as 0.
    /// </summary>
    private long _offlineTime;
    [ProtoMember(3, IsRequired = false, Name = @"offlineTime", DataFormat = DataFormat.TwosComplement)]
    public long offlineTime
    {
        get { return _offlineTime; }
        set { _offlineTime = value; }
    }
}

/// <summary>
/// 军団申请列表
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyApplyListReq")]
public class SociatyApplyListReq
{

    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

/// <summary>
/// Entries are full SociatyMemberInfo records, the same element type that SociatyMembersResp uses
/// for its list.
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyApplyListResp")]
public class SociatyApplyListResp
{

    private readonly List<SociatyMemberInfo> _list = new List<SociatyMemberInfo>();
    [ProtoMember(1, Name = @"list", DataFormat = DataFormat.Default)]
    public List<SociatyMemberInfo> list
    {
        get { return _list; }
    }
}

/// <summary>
/// 军団申请
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyApplyReq")]
public class SociatyApplyReq
{

    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyApplyResp")]
public class SociatyApplyResp
{

    /// <summary>
    /// uid at tag 1 and the id at tag 2 match the layout of SociatyApplyCancelResp and the other
    /// uid-first responses, so the bytes are interchangeable. The differing property name scoiatyId
    /// matters only to name-based tools such as schema generation.
    /// </summary>
    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
    private string _scoiatyId = "";
    [ProtoMember(2, IsRequired = false, Name = @"scoiatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string scoiatyId
    {
        get { return _scoiatyId; }
        set { _scoiatyId = value; }
    }
}

/// <summary>
/// 军団取消申请
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyApplyCancelReq")]
public class SociatyApplyCancelReq
{

    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyApplyCancelResp")]
public class SociatyApplyCancelResp
{

    /// <summary>
    /// uid at tag 1 and sociatyId at tag 2 is the layout shared with SociatyAgreeResp,
    /// SociatyRefuseResp, SociatyQuitResp, SociatyDismissResp, SociatySignResp, SociatyPAgreePush
    /// and SociatyPDischangePush. Those two fields decode the same whichever of these types reads
    /// them.
    /// </summary>
    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
    private string _sociatyId = "";
    [ProtoMember(2, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

/// <summary>
/// 军団审批同意
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyAgreeReq")]
public class SociatyAgreeReq
{

    /// <summary>
    /// Only a uid is sent here. Unlike SociatyApplyReq, the request names no sociatyId, and its
    /// reply adds one at tag 2.
    /// </summary>
    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyAgreeResp")]
public class SociatyAgreeResp
{

    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
    private string _sociatyId = "";
    [ProtoMember(2, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

/// <summary>
/// 军団审批拒绝
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyRefuseReq")]
public class SociatyRefuseReq
{

    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyRefuseResp")]
public class SociatyRefuseResp
{

    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
    private string _sociatyId = "";
    [ProtoMember(2, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

/// <summary>
/// 军団退会
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyCancelReq")]
public class SociatyCancelReq
{
}

[Serializable, ProtoContract(Name = @"SociatyCancelResp")]
public class SociatyCancelResp
{
}

/// <summary>
/// 军団退会(踢出会员)
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyQuitReq")]
public class SociatyQuitReq
{
}

[Serializable, ProtoContract(Name = @"SociatyQuitResp")]
public class SociatyQuitResp
{

    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
    private string _sociatyId = "";
    [ProtoMember(2, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
    /// <summary>
    /// sociatyCD extends the shared uid and sociatyId layout with a third field at tag 3. The class
    /// gives it no unit, and 0 is omitted and reads back as 0.
    /// </summary>
    private long _sociatyCD;
    [ProtoMember(3, IsRequired = false, Name = @"sociatyCD", DataFormat = DataFormat.TwosComplement)]
    public long sociatyCD
    {
        get { return _sociatyCD; }
        set { _sociatyCD = value; }
    }
}

/// <summary>
/// 军団解散(boss)
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyDismissReq")]
public class SociatyDismissReq
{

    /// <summary>
    /// dismiss is a plain int, not a bool. The class gives its values no meaning, and 0, as the
    /// implicit default, cannot be told apart from an absent field.
    /// </summary>
    private int _dismiss;
    [ProtoMember(1, IsRequired = false, Name = @"dismiss", DataFormat = DataFormat.TwosComplement)]
    public int dismiss
    {
        get { return _dismiss; }
        set { _dismiss = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyDismissResp")]
public class SociatyDismissResp
{

    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
    private string _sociatyId = "";
    [ProtoMember(2, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

/// <summary>
/// 军団其他成员
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyMembersReq")]
public class SociatyMembersReq
{
}

[Serializable, ProtoContract(Name = @"SociatyMembersResp")]
public class SociatyMembersResp
{

    private readonly List<SociatyMemberInfo> _list = new List<SociatyMemberInfo>();
    [ProtoMember(1, Name = @"list", DataFormat = DataFormat.Default)]
    public List<SociatyMemberInfo> list
    {
        get { return _list; }
    }
}

/// <summary>
/// 设置军団管理员
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyAssignReq")]
public class SociatyAssignReq
{

    /// <summary>
    /// The class does not check targetId, so an unset or null value arrives as "".
    /// SociatyAssignResp echoes it back at tag 2.
    /// </summary>
    private string _targetId = "";
    [ProtoMember(1, IsRequired = false, Name = @"targetId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string targetId
    {
        get { return _targetId; }
        set { _targetId = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyAssignResp")]
public class SociatyAssignResp
{

    /// <summary>
    /// Here sociatyId is tag 1 and targetId tag 2, the reverse of the uid-first order in
    /// SociatyAgreeResp. SociatyDischargeResp and SociatySettingJobResp use this same
    /// sociatyId-first order.
    /// </summary>
    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
    private string _targetId = "";
    [ProtoMember(2, IsRequired = false, Name = @"targetId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string targetId
    {
        get { return _targetId; }
        set { _targetId = value; }
    }
}

/// <summary>
/// 解除军団管理权限
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyDischargeReq")]
public class SociatyDischargeReq
{

    private string _targetId = "";
    [ProtoMember(1, IsRequired = false, Name = @"targetId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string targetId
    {
        get { return _targetId; }
        set { _targetId = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyDischargeResp")]
public class SociatyDischargeResp
{

    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
    private string _targetId = "";
    [ProtoMember(2, IsRequired = false, Name = @"targetId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string targetId
    {
        get { return _targetId; }
        set { _targetId = value; }
    }
}

/// <summary>
/// 编辑军団职务(会长权限操作)
/// </summary>
[Serializable, ProtoContract(Name = @"SociatySettingJobReq")]
public class SociatySettingJobReq
{

    private string _targetId = "";
    [ProtoMember(1, IsRequired = false, Name = @"targetId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string targetId
    {
        get { return _targetId; }
        set { _targetId = value; }
    }
    /// <summary>
    /// job travels together with targetId. SociatySettingJobResp returns both along with the
    /// sociatyId, at tags 3, 2 and 1 respectively.
    /// </summary>
    private SociatyJob _job;
    [ProtoMember(2, IsRequired = false, Name = @"job", DataFormat = DataFormat.Default)]
    public SociatyJob job
    {
        get { return _job; }
        set { _job = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatySettingJobResp")]
public class SociatySettingJobResp
{

    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
    private string _targetId = "";
    [ProtoMember(2, IsRequired = false, Name = @"targetId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string targetId
    {
        get { return _targetId; }
        set { _targetId = value; }
    }
    private SociatyJob _job;
    [ProtoMember(3, IsRequired = false, Name = @"job", DataFormat = DataFormat.Default)]
    public SociatyJob job
    {
        get { return _job; }
        set { _job = value; }
    }
}

/// <summary>
/// 军団弹劾
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyAccuseReq")]
public class SociatyAccuseReq
{
}

[Serializable, ProtoContract(Name = @"SociatyAccuseResp")]
public class SociatyAccuseResp
{

    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
    /// <summary>
    /// accuseTime is a 64-bit varint whose unit the class leaves open, and 0 is omitted on the
    /// wire.
    /// </summary>
    private long _accuseTime;
    [ProtoMember(2, IsRequired = false, Name = @"accuseTime", DataFormat = DataFormat.TwosComplement)]
    public long accuseTime
    {
        get { return _accuseTime; }
        set { _accuseTime = value; }
    }
}

/// <summary>
/// 签到
/// </summary>
[Serializable, ProtoContract(Name = @"SociatySignReq")]
public class SociatySignReq
{
}

[Serializable, ProtoContract(Name = @"SociatySignResp")]
public class SociatySignResp
{

    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
    private string _sociatyId = "";
    [ProtoMember(2, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
    /// <summary>
    /// reward is a list of UserAtno entries. SociatyReceiveResp and SociatyActivityReceiveResp keep
    /// the same field name at tag 3, so reward-display code can read it from any of the three.
    /// </summary>
    private readonly List<UserAtno> _reward = new List<UserAtno>();
    [ProtoMember(3, Name = @"reward", DataFormat = DataFormat.Default)]
    public List<UserAtno> reward
    {
        get { return _reward; }
    }

    /// <summary>
    /// activity sits at tag 4 after the reward list. As an int with implicit default 0, a zero
    /// value is not written.
    /// </summary>
    private int _activity;
    [ProtoMember(4, IsRequired = false, Name = @"activity", DataFormat = DataFormat.TwosComplement)]
    public int activity
    {
        get { return _activity; }
        set { _activity = value; }
    }
}

/// <summary>
/// 军団建设
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyLogReq")]
public class SociatyLogReq
{
}

[Serializable, ProtoContract(Name = @"SociatyLogResp")]
public class SociatyLogResp
{

    /// <summary>
    /// log is one DBSociatyLog message, not a list. A null log is omitted and reads back as null.
    /// </summary>
    private DBSociatyLog _log;
    [ProtoMember(1, IsRequired = false, Name = @"log", DataFormat = DataFormat.Default)]
    public DBSociatyLog log
    {
        get { return _log; }
        set { _log = value; }
    }
}

/// <summary>
/// 军団任务列表
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyTaskListReq")]
public class SociatyTaskListReq
{
}

[Serializable, ProtoContract(Name = @"SociatyTaskListResp")]
public class SociatyTaskListResp
{

    /// <summary>
    /// ProtoMap writes the dictionary as repeated entry messages, with the key at tag 1 and the
    /// value at tag 2, which is the protobuf map layout. The class fixes no meaning for keys or
    /// values, and SociatyActivityListResp uses the identical int-to-int shape.
    /// </summary>
    private readonly Dictionary<int, int> _list = new Dictionary<int, int>();
    [ProtoMember(1, Name = @"list", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, int> list
    {
        get { return _list; }
    }
}

/// <summary>
/// 军団任务领取
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyReceiveReq")]
public class SociatyReceiveReq
{

    private int _taskId;
    [ProtoMember(1, IsRequired = false, Name = @"taskId", DataFormat = DataFormat.TwosComplement)]
    public int taskId
    {
        get { return _taskId; }
        set { _taskId = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyReceiveResp")]
public class SociatyReceiveResp
{

    private int _taskId;
    [ProtoMember(1, IsRequired = false, Name = @"taskId", DataFormat = DataFormat.TwosComplement)]
    public int taskId
    {
        get { return _taskId; }
        set { _taskId = value; }
    }
    private string _sociatyId = "";
    [ProtoMember(2, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
    private readonly List<UserAtno> _reward = new List<UserAtno>();
    [ProtoMember(3, Name = @"reward", DataFormat = DataFormat.Default)]
    public List<UserAtno> reward
    {
        get { return _reward; }
    }
}

/// <summary>
/// 军団活动一览
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyActivityListReq")]
public class SociatyActivityListReq
{
}

[Serializable, ProtoContract(Name = @"SociatyActivityListResp")]
public class SociatyActivityListResp
{

    private readonly Dictionary<int, int> _list = new Dictionary<int, int>();
    [ProtoMember(1, Name = @"list", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, int> list
    {
        get { return _list; }
    }
}

/// <summary>
/// 军団活动领取
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyActivityReceiveReq")]
public class SociatyActivityReceiveReq
{

    private int _id;
    [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
        get { return _id; }
        set { _id = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyActivityReceiveResp")]
public class SociatyActivityReceiveResp
{

    private int _id;
    [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
        get { return _id; }
        set { _id = value; }
    }
    private string _sociatyId = "";
    [ProtoMember(2, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
    private readonly List<UserAtno> _reward = new List<UserAtno>();
    [ProtoMember(3, Name = @"reward", DataFormat = DataFormat.Default)]
    public List<UserAtno> reward
    {
        get { return _reward; }
    }
}

/// <summary>
/// 军団排行
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyRankReq")]
public class SociatyRankReq
{

    /// <summary>
    /// rankType is a raw int that the class does not range-check, and an omitted value reads back
    /// as 0. SociatyBRankReq uses the same field at the same tag.
    /// </summary>
    private int _rankType;
    [ProtoMember(1, IsRequired = false, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
    public int rankType
    {
        get { return _rankType; }
        set { _rankType = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyRankResp")]
public class SociatyRankResp
{

    /// <summary>
    /// Rows are DBSociatyRank records, while SociatyBRankResp uses the flat SociatyRankInfo type
    /// declared in this file.
    /// </summary>
    private readonly List<DBSociatyRank> _rank = new List<DBSociatyRank>();
    [ProtoMember(1, Name = @"rank", DataFormat = DataFormat.Default)]
    public List<DBSociatyRank> rank
    {
        get { return _rank; }
    }
}

/// <summary>
/// 解散军団主动推送(军団boss)
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyPDismissPush")]
public class SociatyPDismissPush
{

    /// <summary>
    /// The push carries only sociatyId. Unlike SociatyDismissResp, it has no uid.
    /// </summary>
    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

/// <summary>
/// 审批申请主动推送
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyPAgreePush")]
public class SociatyPAgreePush
{

    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
    private string _sociatyId = "";
    [ProtoMember(2, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

/// <summary>
/// 移除军団主动推送
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyPDischangePush")]
public class SociatyPDischangePush
{

    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
    private string _sociatyId = "";
    [ProtoMember(2, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

/// <summary>
/// 军団挑战主ページ
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyBMainReq")]
public class SociatyBMainReq
{
}

[Serializable, ProtoContract(Name = @"SociatyBMainResp")]
public class SociatyBMainResp
{

    /// <summary>
    /// teams maps an int key to a ChallengeTeam. SociatyBFormationReq and SociatyRecommendResp
    /// declare the same dictionary type, so entries from one can be copied into another without
    /// conversion.
    /// </summary>
    private readonly Dictionary<int, ChallengeTeam> _teams = new Dictionary<int, ChallengeTeam>();
    [ProtoMember(1, Name = @"teams", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, ChallengeTeam> teams
    {
        get { return _teams; }
    }

    /// <summary>
    /// ticket, endTime, settlementTime and total are plain varints whose units the class does not
    /// define. Each reads back as 0 when omitted.
    /// </summary>
    private int _ticket;
    [ProtoMember(2, IsRequired = false, Name = @"ticket", DataFormat = DataFormat.TwosComplement)]
    public int ticket
    {
        get { return _ticket; }
        set { _ticket = value; }
    }
    private long _endTime;
    [ProtoMember(3, IsRequired = false, Name = @"endTime", DataFormat = DataFormat.TwosComplement)]
    public long endTime
    {
        get { return _endTime; }
        set { _endTime = value; }
    }
    private long _settlementTime;
    [ProtoMember(4, IsRequired = false, Name = @"settlementTime", DataFormat = DataFormat.TwosComplement)]
    public long settlementTime
    {
        get { return _settlementTime; }
        set { _settlementTime = value; }
    }
    private long _total;
    [ProtoMember(5, IsRequired = false, Name = @"total", DataFormat = DataFormat.TwosComplement)]
    public long total
    {
        get { return _total; }
        set { _total = value; }
    }
    /// <summary>
    /// highIntegrals has a setter, starts null and stays null when the field is absent, so readers
    /// must allow null as well as an empty array. IsPacked writes all elements in one
    /// length-delimited field, and protobuf readers accept both packed and unpacked input.
    /// </summary>
    private long[] _highIntegrals;
    [ProtoMember(6, IsRequired = false, Name = @"highIntegrals", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public long[] highIntegrals
    {
        get { return _highIntegrals; }
        set { _highIntegrals = value; }
    }
    /// <summary>
    /// personalRanking and sociatyRanking are longs, so a zero rank is omitted on the wire just
    /// like an unset one.
    /// </summary>
    private long _personalRanking;
    [ProtoMember(7, IsRequired = false, Name = @"personalRanking", DataFormat = DataFormat.TwosComplement)]
    public long personalRanking
    {
        get { return _personalRanking; }
        set { _personalRanking = value; }
    }
    private long _sociatyRanking;
    [ProtoMember(8, IsRequired = false, Name = @"sociatyRanking", DataFormat = DataFormat.TwosComplement)]
    public long sociatyRanking
    {
        get { return _sociatyRanking; }
        set { _sociatyRanking = value; }
    }
}

/// <summary>
/// 军団挑战队伍编成
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyBFormationReq")]
public class SociatyBFormationReq
{

    /// <summary>
    /// The request carries both the sociatyId and the full teams map. SociatyBMainResp returns the
    /// same map type at tag 1, while here it is tag 2.
    /// </summary>
    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }

    private readonly Dictionary<int, ChallengeTeam> _teams = new Dictionary<int, ChallengeTeam>();
    [ProtoMember(2, Name = @"teams", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, ChallengeTeam> teams
    {
        get { return _teams; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyBFormationResp")]
public class SociatyBFormationResp
{

    /// <summary>
    /// sociatyId is tag 1 and uid tag 2, the reverse of SociatyAgreeResp.
    /// SociatyBChallengeStartResp repeats this order, so reading a uid-first response with either
    /// type would put the uid into sociatyId.
    /// </summary>
    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
    private string _uid = "";
    [ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
}

/// <summary>
/// 开始军団挑战
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyBChallengeStartReq")]
public class SociatyBChallengeStartReq
{

    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyBChallengeStartResp")]
public class SociatyBChallengeStartResp
{

    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
    private string _uid = "";
    [ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
}

/// <summary>
/// 军団挑战结果
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyBChallengeFinishReq")]
public class SociatyBChallengeFinishReq
{

    private PlayType _ptype;
    [ProtoMember(1, IsRequired = false, Name = @"ptype", DataFormat = DataFormat.TwosComplement)]
    public PlayType ptype
    {
        get { return _ptype; }
        set { _ptype = value; }
    }

    /// <summary>
    /// report is a nested BattleReport message. When it is null it is not written and the reader
    /// sees null, so the request can arrive without a report.
    /// </summary>
    private BattleReport _report;
    [ProtoMember(2, IsRequired = false, Name = @"report", DataFormat = DataFormat.Default)]
    public BattleReport report
    {
        get { return _report; }
        set { _report = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyBChallengeFinishResp")]
public class SociatyBChallengeFinishResp
{

    /// <summary>
    /// The response holds only integral, a 64-bit varint, so a result of 0 produces an empty body.
    /// </summary>
    private long _integral;
    [ProtoMember(1, IsRequired = false, Name = @"integral", DataFormat = DataFormat.TwosComplement)]
    public long integral
    {
        get { return _integral; }
        set { _integral = value; }
    }
}

/// <summary>
/// 推荐军団
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyRecommendReq")]
public class SociatyRecommendReq
{

    private int _cate;
    [ProtoMember(1, IsRequired = false, Name = @"cate", DataFormat = DataFormat.TwosComplement)]
    public int cate
    {
        get { return _cate; }
        set { _cate = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyRecommendResp")]
public class SociatyRecommendResp
{

    private readonly Dictionary<int, ChallengeTeam> _teams = new Dictionary<int, ChallengeTeam>();
    [ProtoMember(1, Name = @"teams", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, ChallengeTeam> teams
    {
        get { return _teams; }
    }
}

/// <summary>
/// 军団募捐进度领取接口（军団挑战募捐）
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyBReceiveReq")]
public class SociatyBReceiveReq
{

    private int _taskId;
    [ProtoMember(1, IsRequired = false, Name = @"taskId", DataFormat = DataFormat.TwosComplement)]
    public int taskId
    {
        get { return _taskId; }
        set { _taskId = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyBReceiveResp")]
public class SociatyBReceiveResp
{

    /// <summary>
    /// taskId is declared first but carries tag 2, and sociatyId below carries tag 1. The wire
    /// follows tags, so this is the reverse of SociatyReceiveResp, where taskId is tag 1 and
    /// sociatyId tag 2. The two responses therefore cannot be read with each other's types.
    /// </summary>
    private int _taskId;
    [ProtoMember(2, IsRequired = false, Name = @"taskId", DataFormat = DataFormat.TwosComplement)]
    public int taskId
    {
        get { return _taskId; }
        set { _taskId = value; }
    }
    private string _sociatyId = "";
    [ProtoMember(1, IsRequired = false, Name = @"sociatyId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyId
    {
        get { return _sociatyId; }
        set { _sociatyId = value; }
    }
}

/// <summary>
/// 军団挑战排行
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyBRankReq")]
public class SociatyBRankReq
{

    private int _rankType;
    [ProtoMember(1, IsRequired = false, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
    public int rankType
    {
        get { return _rankType; }
        set { _rankType = value; }
    }
}

/// <summary>
/// 军団挑战排行
/// </summary>
[Serializable, ProtoContract(Name = @"SociatyRankInfo")]
public class SociatyRankInfo
{

    /// <summary>
    /// SociatyRankInfo is a flat row. It stores name, head and lv directly rather than nesting a
    /// BaseUserInfo as SociatyMemberInfo does, and it adds sociatyName, ranking and integral as its
    /// own fields.
    /// </summary>
    private string _name = "";
    [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default), DefaultValue("")]
    public string name
    {
        get { return _name; }
        set { _name = value; }
    }
    private string _head = "";
    [ProtoMember(2, IsRequired = false, Name = @"head", DataFormat = DataFormat.Default), DefaultValue("")]
    public string head
    {
        get { return _head; }
        set { _head = value; }
    }
    private int _lv;
    [ProtoMember(3, IsRequired = false, Name = @"lv", DataFormat = DataFormat.TwosComplement)]
    public int lv
    {
        get { return _lv; }
        set { _lv = value; }
    }
    private string _sociatyName = "";
    [ProtoMember(4, IsRequired = false, Name = @"sociatyName", DataFormat = DataFormat.Default), DefaultValue("")]
    public string sociatyName
    {
        get { return _sociatyName; }
        set { _sociatyName = value; }
    }
    private long _ranking;
    [ProtoMember(5, IsRequired = false, Name = @"ranking", DataFormat = DataFormat.TwosComplement)]
    public long ranking
    {
        get { return _ranking; }
        set { _ranking = value; }
    }
    private long _integral;
    [ProtoMember(6, IsRequired = false, Name = @"integral", DataFormat = DataFormat.TwosComplement)]
    public long integral
    {
        get { return _integral; }
        set { _integral = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyBRankResp")]
public class SociatyBRankResp
{

    private readonly List<SociatyRankInfo> _rank = new List<SociatyRankInfo>();
    [ProtoMember(1, Name = @"rank", DataFormat = DataFormat.Default)]
    public List<SociatyRankInfo> rank
    {
        get { return _rank; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyBuyReq")]
public class SociatyBuyReq
{

    /// <summary>
    /// atn is a nested UserAssets message and buyNum a plain count. The class neither relates the
    /// two nor bounds buyNum, so a 0, which is omitted, or a negative value, sent as ten bytes,
    /// reaches the handler unchanged.
    /// </summary>
    private UserAssets _atn;
    [ProtoMember(1, IsRequired = false, Name = @"atn", DataFormat = DataFormat.Default)]
    public UserAssets atn
    {
        get { return _atn; }
        set { _atn = value; }
    }
    private int _buyNum;
    [ProtoMember(2, IsRequired = false, Name = @"buyNum", DataFormat = DataFormat.TwosComplement)]
    public int buyNum
    {
        get { return _buyNum; }
        set { _buyNum = value; }
    }
}

[Serializable, ProtoContract(Name = @"SociatyBuyResp")]
public class SociatyBuyResp
{

    /// <summary>
    /// The reply carries only the uid, and an empty uid yields an empty body.
    /// </summary>
    private string _uid = "";
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
}
