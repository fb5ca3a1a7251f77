using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

/// <summary>
/// 成就数据
/// </summary>
[Serializable,ProtoContract]
public class DBAchieveData
{
	/// <summary>
	/// 成就ID
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string id = "";
	/// <summary>
	/// UID
	/// </summary>
	[ProtoMember(2), DefaultValue("")]
	public string uid = "";
	/// <summary>
	/// 领取
	/// </summary>
	[ProtoMember(3)]
	[ProtoMap]
	public Dictionary<int,bool> receive = new Dictionary<int,bool>();
}

/// <summary>
/// *成就信息
/// </summary>
[Serializable,ProtoContract]
public class AchieveInfoReq
{
}

/// <summary>
/// 成就信息返回
/// </summary>
[Serializable,ProtoContract]
public class AchieveInfoResp
{
	/// <summary>
	/// 详情
	/// </summary>
	[ProtoMember(1)]
	public DBAchieveData info;
}

/// <summary>
/// *领取
/// </summary>
[Serializable,ProtoContract]
public class AchieveAwardReq
{
	/// <summary>
	/// This is an int, matching the key type of DBAchieveData.receive, while DBAchieveData.id is a
	/// string.
	/// </summary>
	[ProtoMember(1)]
	public int id;
}

/// <summary>
/// 领取奖励返回
/// </summary>
[Serializable,ProtoContract]
public class AchieveAwardResp
{
	/// <summary>
	/// Echoes the requested id. A zero id is not written and reads back as 0.
	/// </summary>
	[ProtoMember(1)]
	public int id;
	/// <summary>
	/// The initializer means a reply with no rewards deserializes to an empty list, never null.
	/// </summary>
	[ProtoMember(2)]
	public List<UserAtno> award = new List<UserAtno>();
}
