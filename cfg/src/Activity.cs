using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

/// <summary>
/// 奖励数
/// </summary>
[Serializable,ProtoContract]
public class Arr
{
	/// <summary>
	/// 奖励
	/// </summary>
	[ProtoMember(1)]
	public List<UserAssets> prize = new List<UserAssets>();
	/// <summary>
	/// 要求
	/// </summary>
	[ProtoMember(2)]
	public int val;
}

/// <summary>
/// 运营活动
/// </summary>
[Serializable,ProtoContract]
public class ActivityInfo
{
	/// <summary>
	/// 奖励
	/// </summary>
	[ProtoMember(1)]
	public List<Arr> prize = new List<Arr>();
}

/// <summary>
/// 活动
/// </summary>
[Serializable,ProtoContract]
public class DBHuodong
{
	/// <summary>
	/// 活动ID(用于查表)
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string id = "";
	/// <summary>
	/// 刷新时间
	/// </summary>
	[ProtoMember(2)]
	public long rtime;
	/// <summary>
	/// 类型
	/// </summary>
	[ProtoMember(3)]
	public HdType itype;
	/// <summary>
	/// 名称
	/// </summary>
	[ProtoMember(4), DefaultValue("")]
	public string name = "";
	/// <summary>
	/// 结束时间
	/// </summary>
	[ProtoMember(5)]
	public long etime;
	/// <summary>
	/// 开始时间
	/// </summary>
	[ProtoMember(6)]
	public long stime;
	/// <summary>
	/// The reward tiers of this event: each Arr pairs a requirement val with its prize list. Unlike
	/// the list fields nearby, this member has no initializer, so it is null whenever the sender
	/// omits it. Check it before walking prize. Per-player progress such as gotarr and the running
	/// val is not kept here but in DBActivityData, linked back to this record through hdoid.
	/// </summary>
	[ProtoMember(7)]
	public ActivityInfo data;
}

/// <summary>
/// 活动数据详情
/// </summary>
[Serializable,ProtoContract]
public class DBActivityData
{
	/// <summary>
	/// 玩家ID(数据表没用到，用于验证)
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string id = "";
	/// <summary>
	/// UID(表ID主键)
	/// </summary>
	[ProtoMember(2), DefaultValue("")]
	public string uid = "";
	/// <summary>
	/// 运营活动ID(关联DBHuodong主键)
	/// </summary>
	[ProtoMember(3), DefaultValue("")]
	public string hdoid = "";
	/// <summary>
	/// 领取记录
	/// </summary>
	[ProtoMember(4)]
	[ProtoMap]
	public Dictionary<int,int> gotarr = new Dictionary<int,int>();
	/// <summary>
	/// 最后充值(转盘)时间
	/// </summary>
	[ProtoMember(5)]
	public long lasttime;
	/// <summary>
	/// 充值总数
	/// </summary>
	[ProtoMember(6)]
	public int val;
}

/// <summary>
/// 请求活动列表
/// </summary>
[Serializable,ProtoContract]
public class ActivityGetListReq
{
}

/// <summary>
/// 活动列表返回
/// </summary>
[Serializable,ProtoContract]
public class ActivityGetListResp
{
	/// <summary>
	/// 所有在开放的活动
	/// </summary>
	[ProtoMember(1)]
	public List<DBHuodong> hddata = new List<DBHuodong>();
	/// <summary>
	/// 所有在开放的活动数据
	/// </summary>
	[ProtoMember(2)]
	public List<DBActivityData> actdata = new List<DBActivityData>();
}

/// <summary>
/// *获取活动数据,需要登录游戏后调用，用于刷新数据
/// </summary>
[Serializable,ProtoContract]
public class ActivityGetHdDataReq
{
	/// <summary>
	/// 活动数据ID列表
	/// </summary>
	[ProtoMember(1)]
	public List<string> oid = new List<string>();
}

/// <summary>
/// *获取活动数据返回
/// </summary>
[Serializable,ProtoContract]
public class ActivityGetHdDataResp
{
	/// <summary>
	/// 活动数据
	/// </summary>
	[ProtoMember(1)]
	public List<DBActivityData> data = new List<DBActivityData>();
}

/// <summary>
/// *领取活动奖励
/// </summary>
[Serializable,ProtoContract]
public class ActivityGetRewardReq
{
	/// <summary>
	/// 活动数据ID
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string oid = "";
	/// <summary>
	/// 要领取的奖励索引
	/// </summary>
	[ProtoMember(2)]
	public int val;
}

/// <summary>
/// 返回领取奖励
/// </summary>
[Serializable,ProtoContract]
public class ActivityGetRewardResp
{
	/// <summary>
	/// 数据更新
	/// </summary>
	[ProtoMember(1)]
	public DBActivityData data;
	/// <summary>
	/// 奖励
	/// </summary>
	[ProtoMember(2)]
	public List<UserAtno> atno = new List<UserAtno>();
}

/// <summary>
/// *转盘抽奖
/// </summary>
[Serializable,ProtoContract]
public class ActivityTurntableRewardReq
{
	/// <summary>
	/// 活动数据ID
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string oid = "";
}

/// <summary>
/// 转盘抽奖返回
/// </summary>
[Serializable,ProtoContract]
public class ActivityTurntableRewardResp
{
	/// <summary>
	/// 数据更新
	/// </summary>
	[ProtoMember(1)]
	public DBActivityData data;
	/// <summary>
	/// 奖励
	/// </summary>
	[ProtoMember(2)]
	public List<UserAtno> atno = new List<UserAtno>();
	/// <summary>
	/// 转盘ID(抽到奖励的ID)
	/// </summary>
	[ProtoMember(3)]
	public int drawkey;
}

/// <summary>
/// 服务器数据更新推送
/// </summary>
[Serializable,ProtoContract]
public class ActivityDataChangePush
{
	/// <summary>
	/// 更新
	/// </summary>
	[ProtoMember(1)]
	public List<DBActivityData> data = new List<DBActivityData>();
}
