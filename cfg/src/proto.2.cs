/*
 * Declares plain data classes that protobuf-net serializes by the numeric tag on each ProtoMember,
 * named as Req, Resp and Push shapes. The classes hold no logic, and only the tags matter on the
 * wire, not the order of fields in the source. String fields start as "" with a matching
 * DefaultValue and lists and dictionaries start empty, while arrays and nested message fields
 * start null, which is what a reader sees when the sender left them out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using GameProto;
using System.ComponentModel;

#pragma warning disable CS0252,CS0612,CS1591

    /// <summary>
    /// Each member has its own tag, here 1 to 3. Changing a tag number breaks reading of data
    /// written under the old number.
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class Goods 
	{
		[ProtoMember(1)]
		public int period;
		[ProtoMember(2)]
		public int curPeriod;
		[ProtoMember(3)]
		public int price;
		
	}

    /// <summary>
    /// 跨服聊天
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ChatCrossChannelReq 
	{
	}

    [Serializable]
	[ProtoContract()]
	public class ChatCrossChannelResp 
	{
		[ProtoMember(1)]
		public int channelId;
		
	}

    [Serializable]
	[ProtoContract()]
	public class ChatChanageChannelReq 
	{
		[ProtoMember(1)]
		public int channelId;
		
	}

    [Serializable]
	[ProtoContract()]
	public class ChatChanageChannelResp 
	{
		[ProtoMember(1)]
		public int channelId;
		[ProtoMember(2)]
		public bool isSucc;
		
	}

    /// <summary>
    /// 请求关卡通关信息
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class CombatAskPassReq 
	{
		[ProtoMember(1)]
		public int level;
		
	}

	/// <summary>
	/// Members are declared out of tag order (1, 5, 2, 6, 3, 4). protobuf-net matches fields by
	/// tag, so this order has no effect on the encoding.
	/// </summary>
	[Serializable]
	[ProtoContract()]
	public class CombatAskPassResp 
	{
		[ProtoMember(1)]
		public int level;
		
		/// <summary>
		/// Initialized so that a response without mainaward entries gives an empty list rather than
		/// null.
		/// </summary>
		[ProtoMember(5)]
		public List<UserAssets> mainaward = new List<UserAssets>();
		
		/// <summary>
		/// IsPacked writes the whole array as one length-prefixed run of varints. Unlike the lists,
		/// the array stays null when no values arrive.
		/// </summary>
		[ProtoMember(2, IsPacked = true)]
		public int[] passmaintask;
		
		[ProtoMember(6)]
		public List<UserAssets> peraward = new List<UserAssets>();
		
		/// <summary>
		/// Same packed encoding as passmaintask, under tag 3.
		/// </summary>
		[ProtoMember(3, IsPacked = true)]
		public int[] passpertask;
		
		[ProtoMember(4)]
		public int pass;
		
	}

    [Serializable]
	[ProtoContract()]
	public class FriendQiecuoReq 
	{
		/// <summary>
		/// DefaultValue("") matches the initializer, so protobuf-net leaves an empty targetUid out
		/// when writing, and a reader keeps "" when the field is absent.
		/// </summary>
		[ProtoMember(1), DefaultValue("")]
		public string targetUid = "";
			
	}

    [Serializable]
	[ProtoContract()]
	public class FriendQiecuoResp 
	{
		[ProtoMember(1), DefaultValue("")]
		public string targetUid = "";
			
		[ProtoMember(2), DefaultValue("")]
		public string uid = "";
			
	}

    [Serializable]
	[ProtoContract()]
	public class FriendAcceptReq 
	{
		[ProtoMember(1), DefaultValue("")]
		public string uid = "";
			
	}

    [Serializable]
	[ProtoContract()]
	public class FriendAcceptResp 
	{
		[ProtoMember(1)]
		public bool isSucc;
		
	}

    [Serializable]
	[ProtoContract()]
	public class FriendStopReq 
	{
		[ProtoMember(1), DefaultValue("")]
		public string uid = "";
			
	}

    [Serializable]
	[ProtoContract()]
	public class FriendStopResp 
	{
		[ProtoMember(1)]
		public bool isSucc;
		
	}

    [Serializable]
	[ProtoContract()]
	public class FriendQiecuonotifyPush 
	{
		[ProtoMember(1), DefaultValue("")]
		public string uid = "";
			
		[ProtoMember(2)]
		public int notifyType;
		
	}

    /// <summary>
    /// Has no members, so it serializes to zero bytes.
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class MainlineGetListReq 
	{
	}

    [Serializable]
	[ProtoContract()]
	public class MainlineGetRewardReq 
	{
		[ProtoMember(1), DefaultValue("")]
		public string chapterObj = "";
			
	}

    [Serializable]
	[ProtoContract()]
	public class MainlineGetRewardResp 
	{
		[ProtoMember(1)]
		public DBMainline data;
		
	}

    [Serializable]
	[ProtoContract()]
	public class MainlineNewChapterPush 
	{
		[ProtoMember(1)]
		public DBMainline data;
		
	}

    [Serializable]
	[ProtoContract()]
	public class UserInfo 
	{
		[ProtoMember(1), DefaultValue("")]
		public string uid = "";
			
		[ProtoMember(2), DefaultValue("")]
		public string name = "";
			
		[ProtoMember(3), DefaultValue("")]
		public string avatar = "";
			
		[ProtoMember(4)]
		public int lv;
		
	}

    #region Parkour
    /// <summary>
    /// 请求查看指定角色
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourViewPlayerReq 
	{
		/// <summary>
		/// A repeated field: each uid is written as its own tag-1 entry, and the list starts empty.
		/// </summary>
		[ProtoMember(1)]
		public List<string> uid = new List<string>();
			
	}

    /// <summary>
    /// 角色简易信息
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourData 
	{
		/// <summary>
		/// Same layout as UserInfo for tags 1 to 4, plus offlineTime under tag 5.
		/// </summary>
		[ProtoMember(1), DefaultValue("")]
		public string uid = "";
			
		[ProtoMember(2), DefaultValue("")]
		public string name = "";
			
		[ProtoMember(3), DefaultValue("")]
		public string avatar = "";
			
		[ProtoMember(4)]
		public int lv;
		
		[ProtoMember(5)]
		public long offlineTime;
		
	}

    [Serializable]
	[ProtoContract()]
	public class ParkourViewPlayerResp 
	{
		[ProtoMember(1)]
		public List<ParkourData> player = new List<ParkourData>();
			
	}

    [Serializable]
	[ProtoContract()]
	public class ParkourInviteReq 
	{
		[ProtoMember(1), DefaultValue("")]
		public string uid = "";
			
	}

    [Serializable]
	[ProtoContract()]
	public class ParkourInviteResp 
	{
		[ProtoMember(1)]
		public bool issucc;
		
		[ProtoMember(2)]
		public DBParkour team;
		
	}

    /// <summary>
    /// 服务端推送邀请情况
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourInviteNoticePush 
	{
		[ProtoMember(1)]
		public DBParkour team;
		
		[ProtoMember(2)]
		public int state;
		
	}

    [Serializable]
	[ProtoContract()]
	public class ParkourTeamChanagePush 
	{
		[ProtoMember(1)]
		public DBParkour team;
		
	}

    [Serializable]
	[ProtoContract()]
	public class ParkourInviteHandleReq 
	{
		[ProtoMember(1), DefaultValue("")]
		public string captainid = "";
			
		[ProtoMember(2)]
		public int state;
		
	}

    [Serializable]
	[ProtoContract()]
	public class ParkourInviteHandleResp 
	{
		[ProtoMember(1)]
		public bool isSucc;
		
	}

    /// <summary>
    /// 主动离开队伍
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourQuitTeamReq 
	{
		[ProtoMember(1), DefaultValue("")]
		public string captainid = "";
			
	}

    [Serializable]
	[ProtoContract()]
	public class ParkourQuitTeamResp 
	{
	}

    /// <summary>
    /// 队伍成员加入队伍
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourTeamJoinNoticePush 
	{
		[ProtoMember(1)]
		public DBRaceMember member;
		
	}

    /// <summary>
    /// 队员离开队伍
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourTeamQuitNoticePush 
	{
		[ProtoMember(1)]
		public DBRaceMember member;
		
	}

    /// <summary>
    /// 队伍解散
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourTeamDisbandNoticePush 
	{
	}

    /// <summary>
    /// 加入队伍
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourJoinTeamReq 
	{
		[ProtoMember(1), DefaultValue("")]
		public string uid = "";
			
	}

    [Serializable]
	[ProtoContract()]
	public class ParkourJoinTeamResp 
	{
		[ProtoMember(1)]
		public DBParkour team;
		
	}

    /// <summary>
    /// 服务端开始匹配
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourRaceMatchStartPush 
	{
		[ProtoMember(1)]
		public DBParkour team;
		
	}

    /// <summary>
    /// 服务端取消匹配
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourRaceMatchCancelPush 
	{
		[ProtoMember(1)]
		public DBParkour team;
		
	}

    /// <summary>
    /// 领取奖励
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourGetRewardReq 
	{
		[ProtoMember(1)]
		public int rid;
		
	}

    [Serializable]
	[ProtoContract()]
	public class ParkourGetRewardResp 
	{
		[ProtoMember(1)]
		public DBParkour info;
		
	}

    /// <summary>
    /// 比赛中血量变更推送
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ParkourPlayerHPChanagePush 
	{
		/// <summary>
		/// ProtoMap encodes each entry as a key/value pair under tag 1. The dictionary starts
		/// empty, so a push with no entries still gives a usable map.
		/// </summary>
		[ProtoMember(1)]
		[ProtoMap]
		public Dictionary<string, int> change = new Dictionary<string, int>();
			
	}

    [Serializable]
	[ProtoContract()]
	public class ParkourScoreChanagePush 
	{
        /// <summary>
        /// Red and blue each get a score and an energy value, under tags 1 to 4, all carried in one
        /// push.
        /// </summary>
        [ProtoMember(1)]
		public int redscore;

        [ProtoMember(2)]
		public int redenergy;

        [ProtoMember(3)]
		public int bluescore;

        [ProtoMember(4)]
		public int blueenergy;
		
	}

    #endregion

    /// <summary>
    /// Same tags and field types as UserInfo (uid, name, avatar, lv under 1 to 4), so bytes written
    /// for one decode as the other.
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class PvpUserInfo 
	{
		[ProtoMember(1), DefaultValue("")]
		public string uid = "";
			
		[ProtoMember(2), DefaultValue("")]
		public string name = "";
			
		[ProtoMember(3), DefaultValue("")]
		public string avatar = "";
			
		[ProtoMember(4)]
		public int lv;
		
	}

    #region 角色系统红点

    /// <summary>
    /// 请求查看角色功能红点
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class ReddotGetAllReq 
	{
	}

    [Serializable]
	[ProtoContract()]
	public class ReddotGetAllResp 
	{
		/// <summary>
		/// Each entry maps an int key to a bool flag. A response with no entries leaves an empty
		/// dictionary, not null.
		/// </summary>
		[ProtoMember(1)]
		[ProtoMap]
		public Dictionary<int, bool> reddot = new Dictionary<int, bool>();
			
	}

    #endregion

    /// <summary>
    /// 图鉴任务
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class TujianTask 
	{
		/// <summary>
        /// 任务id
        /// </summary>
        [ProtoMember(1)]
		public int taskId;

        /// <summary>
        /// 是否领取
        /// </summary>
        [ProtoMember(2)]
		public int received;
		
	}

    /// <summary>
    /// 任务的进度
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class SociatyTask 
	{
		/// <summary>
        /// 任务id
        /// </summary>
        [ProtoMember(1)]
		public int taskId;

        [ProtoMember(2)]
		public int status;

        /// <summary>
        /// 领取记录
        /// </summary>
        [ProtoMember(3)]
		public int received;
		
	}

    /// <summary>
    /// 活动进度
    /// </summary>
    [Serializable]
	[ProtoContract()]
	public class SociatyActivity 
	{
		/// <summary>
        /// 活动解锁条件ID
        /// </summary>
        [ProtoMember(1)]
		public int id;

        [ProtoMember(2)]
		public int status;
		
	}

    #region taskrecord

    [Serializable]
	[ProtoContract()]
	public class TaskGetrecordReq 
	{
	}

    [Serializable]
	[ProtoContract()]
	public class TaskGetrecordResp 
	{
		/// <summary>
		/// A nested message that stays null when the response carries no record.
		/// </summary>
		[ProtoMember(1)]
		public DBRtaskRecord record;
		
	}

    #endregion

	/// <summary>
	/// 告诉客户端任务完成的条件id集合
	/// </summary>
	[Serializable]
	[ProtoContract()]
	public class WorldtaskCompletecondisPush
	{
		[ProtoMember(1)]
		public int groupId;

		[ProtoMember(2)]
		public int taskId;

		/// <summary>
		/// DataFormat.TwosComplement encodes each id as a plain varint, so a negative id costs ten
		/// bytes. IsPacked groups all ids under tag 3, and the array stays null if none arrive.
		/// </summary>
		[ProtoMember(3, IsPacked = true, DataFormat = DataFormat.TwosComplement)]
		public int[] condiIds;
	}

#pragma warning restore CS0252,CS0612,CS1591
