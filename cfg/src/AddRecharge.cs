using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

/// <summary>
/// 累充
/// </summary>
[Serializable,ProtoContract]
public class DBAddRecharge
{
	/// <summary>
	/// Record key. DefaultValue("") lets protobuf-net skip an empty string on the wire, and the
	/// initializer restores it as "" rather than null.
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string id = "";
	/// <summary>
	/// Follows the same empty-string rule as id.
	/// </summary>
	[ProtoMember(2), DefaultValue("")]
	public string uid = "";
	/// <summary>
	/// Held as a string, while the claim requests carry an int csv id.
	/// </summary>
	[ProtoMember(3), DefaultValue("")]
	public string activityid = "";
	/// <summary>
	/// Zero is not written on the wire and reads back as 0.
	/// </summary>
	[ProtoMember(4)]
	public int integral;
	/// <summary>
	/// 领取记录     0->未领取过    1->已领取过
	/// </summary>
	[ProtoMember(5)]
	[ProtoMap]
	public Dictionary<int,bool> record = new Dictionary<int,bool>();
}

//通知前端当天充值积分
/// <summary>
/// 活动信息-充值积分
/// </summary>
[Serializable,ProtoContract]
public class AddRechargeInfoReq
{
}

/// <summary>
/// 当日充值积分
/// </summary>
[Serializable,ProtoContract]
public class AddRechargeInfoResp
{
	/// <summary>
	/// 积分
	/// </summary>
	[ProtoMember(1)]
	public int integral;
	/// <summary>
	/// 领取记录     0->未领取过    1->已领取过
	/// </summary>
	[ProtoMember(2)]
	[ProtoMap]
	public Dictionary<int,bool> record = new Dictionary<int,bool>();
}

/// <summary>
/// *领取积分奖励信息
/// </summary>
[Serializable,ProtoContract]
public class AddRechargeReceiveReq
{
	/// <summary>
	/// “指定累充”对应的csv表id值
	/// </summary>
	[ProtoMember(1)]
	public int id;
}

/// <summary>
/// 领取是否成功信息
/// </summary>
[Serializable,ProtoContract]
public class AddRechargeReceiveResp
{
	/// <summary>
	/// “指定累充”对应的csv表id值
	/// </summary>
	[ProtoMember(1)]
	public int id;
	/// <summary>
	/// 奖励
	/// </summary>
	[ProtoMember(2)]
	public List<UserAssets> award = new List<UserAssets>();
}

/// <summary>
/// *领取全部指定奖励信息
/// </summary>
[Serializable,ProtoContract]
public class AddRechargeReceiveAllReq
{
}

/// <summary>
/// 领取全部指定奖励后返回信息
/// </summary>
[Serializable,ProtoContract]
public class AddRechargeReceiveAllResp
{
	/// <summary>
	/// 领取记录     0->未领取过    1->已领取过
	/// </summary>
	[ProtoMember(1)]
	[ProtoMap]
	public Dictionary<int,bool> record = new Dictionary<int,bool>();
	/// <summary>
	/// 领取的积分奖励
	/// </summary>
	[ProtoMember(2)]
	public List<UserAssets> award = new List<UserAssets>();
}
