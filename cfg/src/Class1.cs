using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

/// <summary>
/// 试炼堂数据
/// </summary>
[Serializable,ProtoContract]
public class DBAcademy
{
	/// <summary>
	/// UID
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string uid = "";
	/// <summary>
	/// 试炼堂关卡
	/// </summary>
	[ProtoMember(2)]
	[ProtoMap]
	public Dictionary<int,bool> level = new Dictionary<int,bool>();
	/// <summary>
	/// 试炼堂英雄
	/// </summary>
	[ProtoMember(3)]
	[ProtoMap]
	public Dictionary<string,bool> hero = new Dictionary<string,bool>();
}

/// <summary>
/// 试炼堂信息
/// </summary>
[Serializable,ProtoContract]
public class AcademyInfoReq
{
}

/// <summary>
/// 试炼堂所有信息
/// </summary>
[Serializable,ProtoContract]
public class AcademyInfoResp
{
	/// <summary>
	/// 试炼堂信息
	/// </summary>
	[ProtoMember(1)]
	public DBAcademy info;
}

/// <summary>
/// *挑战第几关
/// </summary>
[Serializable,ProtoContract]
public class AcademyChallengeReq
{
	/// <summary>
	/// 关卡ID，0为免费
	/// </summary>
	[ProtoMember(1)]
	public int level;
}

/// <summary>
/// 返回挑战信息
/// </summary>
[Serializable,ProtoContract]
public class AcademyChallengeResp
{
	/// <summary>
	/// 错误代码 0-成功 2-免费次数已达上限
	/// </summary>
	[ProtoMember(1)]
	public ErrorCode code;
	/// <summary>
	/// 关卡ID
	/// </summary>
	[ProtoMember(2)]
	public int level;
	/// <summary>
	/// 战报信息
	/// </summary>
	[ProtoMember(3)]
	public BattleInfo info;
}

/// <summary>
/// *通关奖励
/// </summary>
[Serializable,ProtoContract]
public class AcademyReceiveReq
{
	/// <summary>
	/// 关卡ID
	/// </summary>
	[ProtoMember(1)]
	public int level;
	/// <summary>
	/// 任务组
	/// </summary>
	[ProtoMember(2)]
	public int group;
	/// <summary>
	/// 战报
	/// </summary>
	[ProtoMember(3)]
	public BattleReport report;
}

/// <summary>
/// 关卡通关奖励
/// </summary>
[Serializable,ProtoContract]
public class AcademyReceiveResp
{
	/// <summary>
	/// 是否成功
	/// </summary>
	[ProtoMember(1)]
	public bool issucc;
}

/// <summary>
/// *开始培养/返回培养信息
/// </summary>
[Serializable,ProtoContract]
public class AcademyTeachingReq
{
	/// <summary>
	/// 英雄ID
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string heroId = "";
}

/// <summary>
/// 返回英雄培养信息
/// </summary>
[Serializable,ProtoContract]
public class AcademyTeachingResp
{
	/// <summary>
	/// 错误代码
	/// </summary>
	[ProtoMember(1)]
	public ErrorCode code;
	/// <summary>
	/// Tag 3 is declared ahead of tag 2. Only the tag numbers fix the wire layout, so member order
	/// here can change freely, but renumbering would break messages written under the old numbers.
	/// The field has no initializer, so it reads back null when the sender leaves it unset.
	/// </summary>
	[ProtoMember(3)]
	public BattleInfo info;
	/// <summary>
	/// 英雄ID
	/// </summary>
	[ProtoMember(2), DefaultValue("")]
	public string heroId = "";
}

/// <summary>
/// *领取培养奖励
/// </summary>
[Serializable,ProtoContract]
public class AcademyTeachingReceiveReq
{
	/// <summary>
	/// 英雄ID
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string heroId = "";
	/// <summary>
	/// The report for the training battle. It is null unless set, and protobuf-net writes nothing
	/// for a null member.
	/// </summary>
	[ProtoMember(2)]
	public BattleReport report;
}

/// <summary>
/// 是否领取成功
/// </summary>
[Serializable,ProtoContract]
public class AcademyTeachingReceiveResp
{
	/// <summary>
	/// A false bool is not written on the wire, so a reply without this field reads as failure.
	/// </summary>
	[ProtoMember(1)]
	public bool issucc;
}
