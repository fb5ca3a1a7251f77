using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

/// <summary>
/// 竞技场玩家匹配列表
/// </summary>
[Serializable,ProtoContract]
public class ArenaPlayer
{
	/// <summary>
	/// 用户公开数据
	/// </summary>
	[ProtoMember(1)]
	public BaseUserInfo uinfo;
	/// <summary>
	/// 段位
	/// </summary>
	[ProtoMember(2)]
	public int dan;
	/// <summary>
	/// 积分
	/// </summary>
	[ProtoMember(3)]
	public int integral;
	/// <summary>
	/// 排名
	/// </summary>
	[ProtoMember(4)]
	public int rank;
	/// <summary>
	/// 防守阵容
	/// </summary>
	[ProtoMember(5)]
	public DBPlayerBattleFormt defend;
	/// <summary>
	/// 是否是AI
	/// </summary>
	[ProtoMember(6)]
	public bool isai;
	/// <summary>
	/// MVP玩家的修罗模式ID
	/// </summary>
	[ProtoMember(7)]
	public int mformatid;
	/// <summary>
	/// NPC 积分变动
	/// </summary>
	[ProtoMember(8)]
	public int changeintegral;
}

/// <summary>
/// 英雄信息
/// </summary>
[Serializable,ProtoContract]
public class DBHeroBase
{
	/// <summary>
	/// 唯一索引
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string oid = "";
	/// <summary>
	/// 对应CSV ID
	/// </summary>
	[ProtoMember(2), DefaultValue("")]
	public string cid = "";
	/// <summary>
	/// 星级
	/// </summary>
	[ProtoMember(3)]
	public int star;
	/// <summary>
	/// 英雄等级（全服统一等级）
	/// </summary>
	[ProtoMember(4)]
	public int lv;
	/// <summary>
	/// 属性
	/// </summary>
	[ProtoMember(5)]
	[ProtoMap]
	public Dictionary<int,int> property = new Dictionary<int,int>();
	/// <summary>
	/// 附加属性
	/// </summary>
	[ProtoMember(6)]
	[ProtoMap]
	public Dictionary<int,int> addProperty = new Dictionary<int,int>();
	/// <summary>
	/// 觉醒属性
	/// </summary>
	[ProtoMember(7)]
	[ProtoMap]
	public Dictionary<int,int> juexProperty = new Dictionary<int,int>();
	/// <summary>
	/// 天赋属性
	/// </summary>
	[ProtoMember(8)]
	[ProtoMap]
	public Dictionary<int,int> talentProperty = new Dictionary<int,int>();
	/// <summary>
	/// 星命属性
	/// </summary>
	[ProtoMember(9)]
	[ProtoMap]
	public Dictionary<int,int> horoscopeProperty = new Dictionary<int,int>();
	/// <summary>
	/// key：羁绊csv表中的IndexID value：羁绊等级
	/// </summary>
	[ProtoMember(10)]
	[ProtoMap]
	public Dictionary<int,int> fetters = new Dictionary<int,int>();
	/// <summary>
	/// 被动,主动技能等
	/// </summary>
	[ProtoMember(11)]
	public List<SkillData> normalSkill = new List<SkillData>();
}

/// <summary>
/// 数据实体（竞技场数据\玩家数据分离）用于依赖玩家数据的实体
/// </summary>
[Serializable,ProtoContract]
public class DBArenaBattleRecord
{
	/// <summary>
	/// Battle record id. ArenaDelRewardReq and ArenaDelRewardResp carry this same value to pick
	/// which record to remove.
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string bid = "";
	/// <summary>
	/// A long with no default initializer, so it reads 0 when unset.
	/// </summary>
	[ProtoMember(2)]
	public long time;
	/// <summary>
	/// False is not written on the wire, so a record missing this field reads as a loss.
	/// </summary>
	[ProtoMember(3)]
	public bool iswin;
	/// <summary>
	/// Likewise reads false when absent, so an unset record counts as an attack, not a defence.
	/// </summary>
	[ProtoMember(4)]
	public bool isdefend;
	/// <summary>
	/// Has no initializer and is null when not sent. Check it before reading the opponent's data.
	/// </summary>
	[ProtoMember(5)]
	public BaseUserInfo rival;
	/// <summary>
	/// Tag 6 is not used by this class, and tags need not be contiguous. Reusing 6 later with
	/// another type would misread any stored data still carrying it.
	/// </summary>
	[ProtoMember(7)]
	public int leadpos;
	/// <summary>
	/// 战斗积分
	/// </summary>
	[ProtoMember(9)]
	public int addintegral;
	/// <summary>
	/// Declared before tag 8. Declaration order does not matter on the wire; only the tag numbers
	/// do.
	/// </summary>
	[ProtoMember(10)]
	public BattleRecordState State;
	/// <summary>
	/// The initializer keeps an empty formation as an empty list after deserializing, never null.
	/// </summary>
	[ProtoMember(8)]
	public List<DBHeroBase> formt = new List<DBHeroBase>();
}

/// <summary>
/// 竞技场玩家数据
/// </summary>
[Serializable,ProtoContract]
public class DBArenaUser
{
	/// <summary>
	/// ID
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string id = "";
	/// <summary>
	/// 玩家ID
	/// </summary>
	[ProtoMember(2), DefaultValue("")]
	public string uid = "";
	/// <summary>
	/// 玩家个人信息
	/// </summary>
	[ProtoMember(3)]
	public BaseUserInfo uinfo;
	/// <summary>
	/// 积分
	/// </summary>
	[ProtoMember(4)]
	public int integral;
	/// <summary>
	/// 段位
	/// </summary>
	[ProtoMember(5)]
	public int dan;
	/// <summary>
	/// 攻击阵形
	/// </summary>
	[ProtoMember(6)]
	public DBPlayerBattleFormt attack;
	/// <summary>
	/// 防守阵形
	/// </summary>
	[ProtoMember(8)]
	public DBPlayerBattleFormt defend;
	/// <summary>
	/// 连胜
	/// </summary>
	[ProtoMember(11)]
	public int streak;
	/// <summary>
	/// 排名
	/// </summary>
	[ProtoMember(14)]
	public int rank;
	/// <summary>
	/// 已购挑战券次数
	/// </summary>
	[ProtoMember(15)]
	public int buynum;
	/// <summary>
	/// 上次恢复挑战券时间
	/// </summary>
	[ProtoMember(17)]
	public long lastrtickettime;
	/// <summary>
	/// 进攻胜利场数
	/// </summary>
	[ProtoMember(18)]
	public int attackwinuum;
	/// <summary>
	/// 进攻总场次
	/// </summary>
	[ProtoMember(19)]
	public int attacktotaluum;
	/// <summary>
	/// 防守胜利场数
	/// </summary>
	[ProtoMember(20)]
	public int defendwinuum;
	/// <summary>
	/// 防守总场次
	/// </summary>
	[ProtoMember(21)]
	public int defendtotaluum;
	/// <summary>
	/// 位置信息 -180 - 180
	/// </summary>
	[ProtoMember(22, IsPacked=true)]
	public double[] loc;
	/// <summary>
	/// 是否开启防守 0关闭  1开始
	/// </summary>
	[ProtoMember(23)]
	public bool isdef;
	/// <summary>
	/// 预扣除积分数
	/// </summary>
	[ProtoMember(25)]
	public int prededuction;
	/// <summary>
	/// Has the same name as DBWeekAward.dan2, which is documented there as the old tier. Tags 16
	/// and 24 are declared after this tag 27; their order here has no effect on the wire.
	/// </summary>
	[ProtoMember(27)]
	public int dan2;
	/// <summary>
	/// 战斗历史
	/// </summary>
	[ProtoMember(16)]
	public List<DBArenaBattleRecord> record = new List<DBArenaBattleRecord>();
	/// <summary>
	/// Npc完成情况
	/// </summary>
	[ProtoMember(24)]
	[ProtoMap]
	public Dictionary<int,DBNpc> npc = new Dictionary<int,DBNpc>();
	/// <summary>
	/// 周结算时间
	/// </summary>
	[ProtoMember(28)]
	public long lastweektime;
	/// <summary>
	/// 结算时间 
	/// </summary>
	[ProtoMember(29)]
	public long settlementtime;
	/// <summary>
	/// 任务列表
	/// </summary>
	[ProtoMember(30)]
	[ProtoMap]
	public Dictionary<int,int> tasks = new Dictionary<int,int>();
	/// <summary>
	/// 晋升段位后未领取段位奖励列表
	/// </summary>
	[ProtoMember(31)]
	[ProtoMap]
	public Dictionary<int,int> danaward = new Dictionary<int,int>();
	/// <summary>
	/// 最高段位
	/// </summary>
	[ProtoMember(32)]
	public int maxdan;
	/// <summary>
	/// 周结算奖励
	/// </summary>
	[ProtoMember(33)]
	public List<DBWeekAward> weekaward = new List<DBWeekAward>();
}

/// <summary>
/// 每周结算奖励
/// </summary>
[Serializable,ProtoContract]
public class DBWeekAward
{
	/// <summary>
	/// 段位
	/// </summary>
	[ProtoMember(1)]
	public int dan;
	/// <summary>
	/// 旧段位
	/// </summary>
	[ProtoMember(2)]
	public int dan2;
	/// <summary>
	/// 根据段位决定的奖励类型
	/// </summary>
	[ProtoMember(3)]
	public List<UserAtno> award = new List<UserAtno>();
}

/// <summary>
/// Npc信息
/// </summary>
[Serializable,ProtoContract]
public class DBNpc
{
	/// <summary>
	/// Npc模板ID 与CSV对应
	/// </summary>
	[ProtoMember(1)]
	public int id;
	/// <summary>
	/// 冷却CD
	/// </summary>
	[ProtoMember(2)]
	public long cd;
	/// <summary>
	/// 别人用我挑战我的位置
	/// </summary>
	[ProtoMember(3)]
	public int index;
}

/// <summary>
/// RPC 修改积分
/// </summary>
[Serializable,ProtoContract]
public class RPCModifyIntegralReq
{
	/// <summary>
	/// 玩家UID
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string uid = "";
	/// <summary>
	/// 积分值
	/// </summary>
	[ProtoMember(2)]
	public int integral;
}

/// <summary>
/// *竞技场信息
/// </summary>
[Serializable,ProtoContract]
public class ArenaInfoReq
{
}

/// <summary>
/// 竞技场信息
/// </summary>
[Serializable,ProtoContract]
public class ArenaInfoResp
{
	/// <summary>
	/// 竞技场玩家
	/// </summary>
	[ProtoMember(1)]
	public DBArenaUser info;
}

/// <summary>
/// *查看其他人信息
/// </summary>
[Serializable,ProtoContract]
public class ArenaOtherInfoReq
{
	/// <summary>
	/// DBArenaUser has both an id and a uid, and this string alone does not say which one it names.
	/// An empty value is not written on the wire.
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string otherId = "";
}

/// <summary>
/// 其他人信息
/// </summary>
[Serializable,ProtoContract]
public class ArenaOtherInfoResp
{
	/// <summary>
	/// Has no initializer, so it is null whenever the server leaves it unset.
	/// </summary>
	[ProtoMember(1)]
	public DBArenaUser info;
}

/// <summary>
/// *设置战斗阵形
/// </summary>
[Serializable,ProtoContract]
public class ArenaSetAttFormtReq
{
	/// <summary>
	/// 主角位置 1-6
	/// </summary>
	[ProtoMember(1)]
	public int leadpos;
	/// <summary>
	/// 阵形 数组位置代表DBArenaFormation 的对应pos
	/// </summary>
	[ProtoMember(2)]
	public List<string> formt = new List<string>();
}

/// <summary>
/// 设置成功
/// </summary>
[Serializable,ProtoContract]
public class ArenaSetAttFormtResp
{
	/// <summary>
	/// 是否操作成功
	/// </summary>
	[ProtoMember(1)]
	public bool issucc;
}

/// <summary>
/// *设置防守阵形
/// </summary>
[Serializable,ProtoContract]
public class ArenaSetDefFormtReq
{
	/// <summary>
	/// 主角位置 1-6
	/// </summary>
	[ProtoMember(1)]
	public int leadpos;
	/// <summary>
	/// 阵形 数组位置代表DBArenaFormation 的对应pos
	/// </summary>
	[ProtoMember(2)]
	public List<string> formt = new List<string>();
}

/// <summary>
/// 设置成功
/// </summary>
[Serializable,ProtoContract]
public class ArenaSetDefFormtResp
{
	/// <summary>
	/// 是否操作成功
	/// </summary>
	[ProtoMember(1)]
	public bool issucc;
}

/// <summary>
/// *匹配玩家
/// </summary>
[Serializable,ProtoContract]
public class ArenaMatcheReq
{
}

/// <summary>
/// 匹配玩家
/// </summary>
[Serializable,ProtoContract]
public class ArenaMatcheResp
{
	/// <summary>
	/// 对手列表
	/// </summary>
	[ProtoMember(1)]
	public List<ArenaPlayer> players = new List<ArenaPlayer>();
}

/// <summary>
/// *挑战
/// </summary>
[Serializable,ProtoContract]
public class ArenaChallengeReq
{
	/// <summary>
	/// 挑战对手ID
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string playerid = "";
	/// <summary>
	/// 是否Ai
	/// </summary>
	[ProtoMember(2)]
	public bool isai;
	/// <summary>
	/// Ai积分
	/// </summary>
	[ProtoMember(3)]
	public int aiintegral;
	/// <summary>
	/// 修罗挑战（守关模式） 不传别人or自己的
	/// </summary>
	[ProtoMember(4)]
	public int mformatId;
	/// <summary>
	/// 别人"编队守关模式时"
	/// </summary>
	[ProtoMember(5)]
	public BattleFormation battle;
}

/// <summary>
/// 竞技场挑战返回
/// </summary>
[Serializable,ProtoContract]
public class ArenaChallengeResp
{
	/// <summary>
	/// 错误码
	/// </summary>
	[ProtoMember(1)]
	public ErrorCode code;
	/// <summary>
	/// 战报信息
	/// </summary>
	[ProtoMember(2)]
	public BattleInfo info;
}

/// <summary>
/// *竞技场挑战奖励
/// </summary>
[Serializable,ProtoContract]
public class ArenaChallengeRewardReq
{
	/// <summary>
	/// 是否胜利
	/// </summary>
	[ProtoMember(1)]
	public bool iswin;
	/// <summary>
	/// 是否是AI
	/// </summary>
	[ProtoMember(2)]
	public bool isai;
	/// <summary>
	/// AI积分
	/// </summary>
	[ProtoMember(3)]
	public int aiintegral;
	/// <summary>
	/// Sits beside isai and aiintegral. It has no initializer and reads back null when not sent.
	/// </summary>
	[ProtoMember(4)]
	public BaseUserInfo aiinfo;
	/// <summary>
	/// 战报Report
	/// </summary>
	[ProtoMember(5)]
	public BattleReport report;
	/// <summary>
	/// 我要报复给我带来了挑战
	/// </summary>
	[ProtoMember(6), DefaultValue("")]
	public string revengeid = "";
}

/// <summary>
/// RPC调用领取竞技场挑战战报
/// </summary>
[Serializable,ProtoContract]
public class ArenaChallengeRewardResp
{
	/// <summary>
	/// 是否操作成功
	/// </summary>
	[ProtoMember(1)]
	public bool issucc;
	/// <summary>
	/// 玩家积分
	/// </summary>
	[ProtoMember(2)]
	public int integral;
	/// <summary>
	/// 段位
	/// </summary>
	[ProtoMember(3)]
	public int dan;
	/// <summary>
	/// 挑战奖励
	/// </summary>
	[ProtoMember(4)]
	public List<UserAtno> award = new List<UserAtno>();
}

/// <summary>
/// *竞技场排名
/// </summary>
[Serializable,ProtoContract]
public class ArenaRankReq
{
}

/// <summary>
/// 排名
/// </summary>
[Serializable,ProtoContract]
public class ArenaRankResp
{
	/// <summary>
	/// 玩家
	/// </summary>
	[ProtoMember(1)]
	public List<ArenaPlayer> players = new List<ArenaPlayer>();
	/// <summary>
	/// 竞技场玩家信息
	/// </summary>
	[ProtoMember(2)]
	public DBArenaUser info;
}

/// <summary>
/// *竞技场购买挑战券
/// </summary>
[Serializable,ProtoContract]
public class ArenaBuyReq
{
	/// <summary>
	/// 购买次数
	/// </summary>
	[ProtoMember(1)]
	public int buyNum;
}

/// <summary>
/// *购买成功
/// </summary>
[Serializable,ProtoContract]
public class ArenaBuyResp
{
	/// <summary>
	/// 是否成功
	/// </summary>
	[ProtoMember(1)]
	public bool issucc;
	/// <summary>
	/// 挑战券当前数量
	/// </summary>
	[ProtoMember(2)]
	public int ticket;
}

/// <summary>
/// 删除战报
/// </summary>
[Serializable,ProtoContract]
public class ArenaDelRewardReq
{
	/// <summary>
	/// Must equal a DBArenaBattleRecord.bid from the player's record list. The response echoes it
	/// so the client can drop the matching entry.
	/// </summary>
	[ProtoMember(1), DefaultValue("")]
	public string bid = "";
}

/// <summary>
/// 删除战报返回
/// </summary>
[Serializable,ProtoContract]
public class ArenaDelRewardResp
{
	/// <summary>
	/// 是否成功
	/// </summary>
	[ProtoMember(1)]
	public bool issucc;
	/// <summary>
	/// 战报ID
	/// </summary>
	[ProtoMember(2), DefaultValue("")]
	public string bid = "";
}

/// <summary>
/// *竞技场修罗挑战（修罗挑战Npc 我的防守阵形为Def）
/// </summary>
[Serializable,ProtoContract]
public class ArenaPlotReq
{
	/// <summary>
	/// 修罗挑战ID
	/// </summary>
	[ProtoMember(1)]
	public int pid;
	/// <summary>
	/// 挑战者临时阵形
	/// </summary>
	[ProtoMember(2)]
	public BattleFormation battle;
}

/// <summary>
/// *竞技场修罗挑战信息
/// </summary>
[Serializable,ProtoContract]
public class ArenaPlotResp
{
	/// <summary>
	/// 错误码
	/// </summary>
	[ProtoMember(1)]
	public ErrorCode code;
	/// <summary>
	/// 修罗挑战ID
	/// </summary>
	[ProtoMember(2)]
	public int pid;
	/// <summary>
	/// 修罗战报
	/// </summary>
	[ProtoMember(3)]
	public BattleInfo info;
}

/// <summary>
/// *竞技场修罗挑战奖励
/// </summary>
[Serializable,ProtoContract]
public class ArenaPlotRewardReq
{
	/// <summary>
	/// 修罗挑战ID
	/// </summary>
	[ProtoMember(1)]
	public int pid;
	/// <summary>
	/// 战报
	/// </summary>
	[ProtoMember(2)]
	public BattleReport report;
}

/// <summary>
/// *竞技场修罗挑战奖励
/// </summary>
[Serializable,ProtoContract]
public class ArenaPlotRewardResp
{
	/// <summary>
	/// 是否操作成功
	/// </summary>
	[ProtoMember(1)]
	public bool issucc;
	/// <summary>
	/// Npc信息
	/// </summary>
	[ProtoMember(2)]
	[ProtoMap]
	public Dictionary<int,DBNpc> npc = new Dictionary<int,DBNpc>();
}

/// <summary>
/// 每日任务领取
/// </summary>
[Serializable,ProtoContract]
public class ArenaTaskReceiveReq
{
	/// <summary>
	/// 任务ID
	/// </summary>
	[ProtoMember(1)]
	public int tid;
}

/// <summary>
/// 领取时返回
/// </summary>
[Serializable,ProtoContract]
public class ArenaTaskReceiveResp
{
	/// <summary>
	/// Echoes the requested task id, which is an int like the keys of DBArenaUser.tasks.
	/// </summary>
	[ProtoMember(1)]
	public int tid;
	/// <summary>
	/// 奖励
	/// </summary>
	[ProtoMember(2)]
	public List<UserAtno> award = new List<UserAtno>();
}

/// <summary>
/// *领取晋升时
/// </summary>
[Serializable,ProtoContract]
public class ArenaDanReceiveReq
{
	/// <summary>
	/// 段位
	/// </summary>
	[ProtoMember(1)]
	public int dan;
}

/// <summary>
/// 领取时返回
/// </summary>
[Serializable,ProtoContract]
public class ArenaDanReceiveResp
{
	/// <summary>
	/// 段位
	/// </summary>
	[ProtoMember(1)]
	public int dan;
	/// <summary>
	/// Rewards for the tier named in dan. DBArenaUser.danaward is the int-keyed list of promotion
	/// rewards still unclaimed. An empty award list reads back as empty, not null.
	/// </summary>
	[ProtoMember(2)]
	public List<UserAtno> award = new List<UserAtno>();
}

/// <summary>
/// 竞技场段位结算奖励推送
/// </summary>
[Serializable,ProtoContract]
public class ArenaSettlementRewardPush
{
	/// <summary>
	/// 类型  1升级 2保段
	/// </summary>
	[ProtoMember(1)]
	public int stype;
	/// <summary>
	/// 段位对应的奖励
	/// </summary>
	[ProtoMember(2)]
	public List<UserAtno> award = new List<UserAtno>();
}
