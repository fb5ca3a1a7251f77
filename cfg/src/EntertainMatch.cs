/*
 * Protobuf-net contracts for a match mode. MapData carries a board as a list of GirdeData cells
 * plus the current score and energy. PlayerData and DBXXLMatch describe a player with a card id
 * and a skill map. DBXXLData is the stored record for one uid, and DBXxlRules pairs two cards with
 * two skill maps. DBXxlRecord stores one match between p1 and p2, with scores and a winner, and
 * EntertainMatchReq sends a card id and a list of skill cards. The types share no state and refer
 * to each other only by nesting.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

[Serializable, ProtoContract]
public class MapData
{
    /// <summary>
    /// curSocre and curEnergy use tags 2 and 3, while data, declared after them, takes tag 1. Tag
    /// numbers, not declaration order, decide the wire layout.
    /// </summary>
    [ProtoMember(2)]
    public int curSocre = 0;
    [ProtoMember(3)]
    public int curEnergy = 0;
    [ProtoMember(1)]
    public List<GirdeData> data = new List<GirdeData>();
    [ProtoMember(4)]
    public int changeType = 0;
    [ProtoMember(5)]
    public int itype = 0;
}

[Serializable, ProtoContract]
public class GirdeData
{
    [ProtoMember(1)]
    public int oid = 0;
    [ProtoMember(2)]
    public int color = 0;
    [ProtoMember(3)]
    public int cid = 0;
    [ProtoMember(4)]
    public int score = 0;
    [ProtoMember(5)]
    public int special = 0;
}

[Serializable, ProtoContract]
public class PlayerData
{
    [ProtoMember(1)]
    public BaseUserInfo userinfo = null;
    [ProtoMember(2)]
    public int score = 0;
    [ProtoMember(3)]
    public int ps = 0;
    [ProtoMember(4), DefaultValue("")]
    public string cardid = "";
    [ProtoMember(5)]
    public int energy = 0;
    [ProtoMember(6)]
    public int consumeexp = 0;
    /// <summary>
    /// PlayerData, DBXXLMatch, DBXXLData and DBXxlRules all use this same Dictionary&lt;string,
    /// int&gt; shape for skills, so a map can be copied between them entry for entry.
    /// </summary>
    [ProtoMember(7), ProtoMap]
    public Dictionary<string, int> skill = new Dictionary<string, int>();
}

[Serializable, ProtoContract]
public class DBXXLMatch
{
    [ProtoMember(1)]
    public BaseUserInfo userinfo = null;
    [ProtoMember(2), DefaultValue("")]
    public string cardid = "";
    [ProtoMember(3)]
    public int consumeexp = 0;
    [ProtoMember(4), ProtoMap]
    public Dictionary<string, int> skill = new Dictionary<string, int>();
}

[Serializable, ProtoContract]
public class BoxData
{
    [ProtoMember(1)]
    public int boxid = 0;
    [ProtoMember(2)]
    public long opentime = 0;
}

[Serializable, ProtoContract]
public class DBXXLData
{
    [ProtoMember(1), DefaultValue("")]
    public string id = "";
    [ProtoMember(2), DefaultValue("")]
    public string uid = "";
    [ProtoMember(3)]
    public int reward = 0;
    [ProtoMember(4), ProtoMap]
    public Dictionary<string, int> card = new Dictionary<string, int>();
    [ProtoMember(5)]
    public long rtime = 0;
    /// <summary>
    /// playtype is a packed int array that starts null, so reading a record without tag 6 gives
    /// null, not an empty array.
    /// </summary>
    [ProtoMember(6, IsPacked = true)]
    public int[] playtype = null;
    /// <summary>
    /// box starts as an empty list. Each BoxData is written as a nested message in list order.
    /// </summary>
    [ProtoMember(7)]
    public List<BoxData> box = new List<BoxData>();
    [ProtoMember(8), DefaultValue("")]
    public string roomid = "";
    [ProtoMember(9), DefaultValue("")]
    public string servicePath = "";
    [ProtoMember(10)]
    public long etime = 0;
    [ProtoMember(11)]
    public int touxiang = 0;
    [ProtoMember(12), ProtoMap]
    public Dictionary<string, int> skill = new Dictionary<string, int>();
    [ProtoMember(13)]
    public int liansheng = 0;
    [ProtoMember(14)]
    public int freeprogress = 0;
    [ProtoMember(15)]
    public int payprogress = 0;
    [ProtoMember(16)]
    public bool vip = false;
    [ProtoMember(17)]
    public int maxconsumeexp = 0;
    [ProtoMember(18)]
    public int consumeexp = 0;
    [ProtoMember(19)]
    public int maxsocre = 0;
    [ProtoMember(20)]
    public BaseUserInfo uinfo = null;
    [ProtoMember(21)]
    public int taskprogess = 0;
    /// <summary>
    /// Tags 1 through 22 are all in use here, so a new member needs a tag above 22.
    /// </summary>
    [ProtoMember(22)]
    public int rounds = 0;
}

[Serializable, ProtoContract]
public class DBXxlRules
{
    [ProtoMember(1)]
    public int RoomType = 0;
    [ProtoMember(2), DefaultValue("")]
    public string card1 = "";
    [ProtoMember(3), DefaultValue("")]
    public string card2 = "";
    [ProtoMember(4), ProtoMap]
    public Dictionary<string, int> skill1 = new Dictionary<string, int>();
    [ProtoMember(5), ProtoMap]
    public Dictionary<string, int> skill2 = new Dictionary<string, int>();
}

[Serializable, ProtoContract]
public class XxlPlayer
{
    [ProtoMember(1)]
    public BaseUserInfo uinfo = null;
    [ProtoMember(2)]
    public int rank = 0;
    [ProtoMember(3)]
    public int maxconsumeexp = 0;
    [ProtoMember(4)]
    public int consumeexp = 0;
    [ProtoMember(5)]
    public int maxsocre = 0;
}

[Serializable, ProtoContract]
public class DBXxlRecord
{
    [ProtoMember(1), DefaultValue("")]
    public string id = "";
    [ProtoMember(2), DefaultValue("")]
    public string p1 = "";
    [ProtoMember(3), DefaultValue("")]
    public string p2 = "";
    [ProtoMember(4)]
    public BaseUserInfo uinfo1 = null;
    [ProtoMember(5)]
    public BaseUserInfo uinfo2 = null;
    [ProtoMember(6)]
    public int p1score = 0;
    [ProtoMember(7)]
    public int p2score = 0;
    /// <summary>
    /// win, like p1 and p2, has DefaultValue(""), so an empty id is not written and reads back as
    /// "".
    /// </summary>
    [ProtoMember(8), DefaultValue("")]
    public string win = "";
    [ProtoMember(9)]
    public int winscore = 0;
    [ProtoMember(10)]
    public int lostscore = 0;
    [ProtoMember(11), DefaultValue("")]
    public string p1card = "";
    [ProtoMember(12), DefaultValue("")]
    public string p2cards = "";
    [ProtoMember(13)]
    public int p1totlascore = 0;
    [ProtoMember(14)]
    public int p2totlascore = 0;
    /// <summary>
    /// Like every zero numeric field here, a createtime of 0 is omitted on the wire and reads back
    /// from the initializer.
    /// </summary>
    [ProtoMember(15)]
    public long createtime = 0;
}

[Serializable, ProtoContract]
public class EntertainMatchReq
{
    [ProtoMember(1), DefaultValue("")]
    public string idcard = "";
    /// <summary>
    /// skillcard is a repeated string under tag 2. An empty list writes nothing, and an absent tag
    /// leaves the initial empty list.
    /// </summary>
    [ProtoMember(2)]
    public List<string> skillcard = new List<string>();
}
