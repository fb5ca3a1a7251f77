/*
 * Declares protobuf-net contracts for the Stonehenge feature: DBStonehenge records with their
 * nested RoomData, boss data in DBStoneBoss keyed to StageData, book award records in
 * DBStonehengeBook and DBStonehengeBookAward, and the request and response messages that carry
 * them. StonehengeGetListResp bundles one DBStonehenge with one DBStoneBoss.
 * StonehengeEnterLevelResp returns a hero map of the same type as DBStonehenge.hero together with
 * a RoomData. Fields are matched by ProtoMember tag. Each List and Dictionary is created by its
 * initializer without a setter, while each int array has a setter, starts null and is written
 * packed.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Concurrent;

/// <summary>
/// 存盘房间数据
/// </summary>
[Serializable, ProtoContract(Name = @"RoomData")]
public class RoomData
{
    /// <summary>
    /// RoomData takes tags 1 to 3, 5 to 7 and 9 to 13, so 4 and 8 belong to no member. protobuf-net
    /// skips tags it does not know, so a payload carrying 4 or 8 still parses, and any new member
    /// must avoid the tags listed here.
    /// </summary>
    private readonly Dictionary<int, bool> _eventid = new Dictionary<int, bool>();
    [ProtoMember(1, Name = @"eventid", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, bool> eventid
    {
        get { return _eventid; }
    }

    /// <summary>
    /// portal and selectbuff start null and stay null when their fields are absent, so readers must
    /// allow null. StonehengeGotoRoomReq sends a single int named portal instead of an array.
    /// </summary>
    private int[] _portal;
    [ProtoMember(2, IsRequired = false, Name = @"portal", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public int[] portal
    {
        get { return _portal; }
        set { _portal = value; }
    }
    private int[] _selectbuff;
    [ProtoMember(3, IsRequired = false, Name = @"selectbuff", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public int[] selectbuff
    {
        get { return _selectbuff; }
        set { _selectbuff = value; }
    }
    private bool _complete;
    [ProtoMember(5, IsRequired = false, Name = @"complete", DataFormat = DataFormat.Default)]
    public bool complete
    {
        get { return _complete; }
        set { _complete = value; }
    }
    private int _index;
    [ProtoMember(6, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
    public int index
    {
        get { return _index; }
        set { _index = value; }
    }
    private int _roomid;
    [ProtoMember(7, IsRequired = false, Name = @"roomid", DataFormat = DataFormat.TwosComplement)]
    public int roomid
    {
        get { return _roomid; }
        set { _roomid = value; }
    }

    /// <summary>
    /// box, shop and passive are int-to-int maps written as entry messages. None has a setter, so
    /// deserializing fills the existing dictionary instance rather than a new one.
    /// </summary>
    private readonly Dictionary<int, int> _box = new Dictionary<int, int>();
    [ProtoMember(9, Name = @"box", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, int> box
    {
        get { return _box; }
    }

    private int _story;
    [ProtoMember(10, IsRequired = false, Name = @"story", DataFormat = DataFormat.TwosComplement)]
    public int story
    {
        get { return _story; }
        set { _story = value; }
    }

    private readonly Dictionary<int, int> _shop = new Dictionary<int, int>();
    [ProtoMember(11, Name = @"shop", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, int> shop
    {
        get { return _shop; }
    }

    private readonly Dictionary<int, int> _passive = new Dictionary<int, int>();
    [ProtoMember(12, Name = @"passive", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, int> passive
    {
        get { return _passive; }
    }

    private int _resetcount;
    [ProtoMember(13, IsRequired = false, Name = @"resetcount", DataFormat = DataFormat.TwosComplement)]
    public int resetcount
    {
        get { return _resetcount; }
        set { _resetcount = value; }
    }
}

/// <summary>
/// 数据库支持
/// </summary>
[Serializable, ProtoContract(Name = @"DBStonehenge")]
public class DBStonehenge
{

    /// <summary>
    /// id and uid are separate strings, each "" by default and left off the wire when empty.
    /// StonehengeGetListResp returns the whole record as data.
    /// </summary>
    private string _id = "";
    [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default), DefaultValue("")]
    public string id
    {
        get { return _id; }
        set { _id = value; }
    }
    private string _uid = "";
    [ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
    private int _stageID;
    [ProtoMember(3, IsRequired = false, Name = @"stageID", DataFormat = DataFormat.TwosComplement)]
    public int stageID
    {
        get { return _stageID; }
        set { _stageID = value; }
    }
    private int _curRoomIndes;
    [ProtoMember(4, IsRequired = false, Name = @"curRoomIndes", DataFormat = DataFormat.TwosComplement)]
    public int curRoomIndes
    {
        get { return _curRoomIndes; }
        set { _curRoomIndes = value; }
    }
    /// <summary>
    /// rooms holds a single RoomData rather than a collection, kept alongside the index in
    /// curRoomIndes. When null it is not written and reads back as null.
    /// </summary>
    private RoomData _rooms;
    [ProtoMember(5, IsRequired = false, Name = @"rooms", DataFormat = DataFormat.Default)]
    public RoomData rooms
    {
        get { return _rooms; }
        set { _rooms = value; }
    }
    /// <summary>
    /// webuff and enemybuff are packed int arrays that start null. StageData declares an enemybuff
    /// array of the same shape.
    /// </summary>
    private int[] _webuff;
    [ProtoMember(6, IsRequired = false, Name = @"webuff", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public int[] webuff
    {
        get { return _webuff; }
        set { _webuff = value; }
    }
    private int[] _enemybuff;
    [ProtoMember(7, IsRequired = false, Name = @"enemybuff", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public int[] enemybuff
    {
        get { return _enemybuff; }
        set { _enemybuff = value; }
    }


    private readonly Dictionary<int, int> _userbuff = new Dictionary<int, int>();
    [ProtoMember(8, Name = @"userbuff", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, int> userbuff
    {
        get { return _userbuff; }
    }

    /// <summary>
    /// hero is the only string-keyed map in the record. StonehengeEnterLevelResp declares a map of
    /// the same type, so its entries can be copied here without conversion.
    /// </summary>
    private readonly Dictionary<string, BattleRole> _hero = new Dictionary<string, BattleRole>();
    [ProtoMember(9, Name = @"hero", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<string, BattleRole> hero
    {
        get { return _hero; }
    }

    private readonly Dictionary<int, bool> _reward = new Dictionary<int, bool>();
    [ProtoMember(10, Name = @"reward", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, bool> reward
    {
        get { return _reward; }
    }

    private readonly Dictionary<int, int> _addweight = new Dictionary<int, int>();
    [ProtoMember(11, Name = @"addweight", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, int> addweight
    {
        get { return _addweight; }
    }

    private long _etime;
    [ProtoMember(12, IsRequired = false, Name = @"etime", DataFormat = DataFormat.TwosComplement)]
    public long etime
    {
        get { return _etime; }
        set { _etime = value; }
    }
    private readonly Dictionary<int, bool> _talent = new Dictionary<int, bool>();
    [ProtoMember(13, Name = @"talent", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, bool> talent
    {
        get { return _talent; }
    }

    private readonly Dictionary<int, int> _talentproperty = new Dictionary<int, int>();
    [ProtoMember(14, Name = @"talentproperty", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, int> talentproperty
    {
        get { return _talentproperty; }
    }

    /// <summary>
    /// Unlike the int arrays, privilege is a getter-only List declared packed with TwosComplement,
    /// so callers add to it instead of assigning a new one.
    /// </summary>
    private readonly List<StonehengePrivilege> _privilege = new List<StonehengePrivilege>();
    [ProtoMember(15, Name = @"privilege", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public List<StonehengePrivilege> privilege
    {
        get { return _privilege; }
    }

    private int _integral;
    [ProtoMember(16, IsRequired = false, Name = @"integral", DataFormat = DataFormat.TwosComplement)]
    public int integral
    {
        get { return _integral; }
        set { _integral = value; }
    }

    private readonly Dictionary<int, bool> _weeklyreward = new Dictionary<int, bool>();
    [ProtoMember(17, Name = @"weeklyreward", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, bool> weeklyreward
    {
        get { return _weeklyreward; }
    }

    private readonly Dictionary<int, bool> _task = new Dictionary<int, bool>();
    [ProtoMember(18, Name = @"task", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, bool> task
    {
        get { return _task; }
    }


    private readonly Dictionary<int, int> _privilegeevent = new Dictionary<int, int>();
    [ProtoMember(19, Name = @"privilegeevent", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, int> privilegeevent
    {
        get { return _privilegeevent; }
    }

    private int _selectcount;
    [ProtoMember(20, IsRequired = false, Name = @"selectcount", DataFormat = DataFormat.TwosComplement)]
    public int selectcount
    {
        get { return _selectcount; }
        set { _selectcount = value; }
    }
}

/// <summary>
/// 房间数据
/// </summary>
[Serializable, ProtoContract(Name = @"StageData")]
public class StageData
{

    /// <summary>
    /// StageData has the same packed int-array shape as DBStonehenge's buff arrays, plus a roomid.
    /// DBStoneBoss keys instances of it by int.
    /// </summary>
    private int[] _mainebuff;
    [ProtoMember(1, IsRequired = false, Name = @"mainebuff", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public int[] mainebuff
    {
        get { return _mainebuff; }
        set { _mainebuff = value; }
    }
    private int[] _enemybuff;
    [ProtoMember(2, IsRequired = false, Name = @"enemybuff", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public int[] enemybuff
    {
        get { return _enemybuff; }
        set { _enemybuff = value; }
    }
    private int _roomid;
    [ProtoMember(3, IsRequired = false, Name = @"roomid", DataFormat = DataFormat.TwosComplement)]
    public int roomid
    {
        get { return _roomid; }
        set { _roomid = value; }
    }
}

[Serializable, ProtoContract(Name = @"DBStoneBoss")]
public class DBStoneBoss
{
    /// <summary>
    /// bossstage maps an int key to a StageData. rtime is a separate varint whose unit the class
    /// does not define.
    /// </summary>
    private readonly Dictionary<int, StageData> _bossstage = new Dictionary<int, StageData>();
    [ProtoMember(1, Name = @"bossstage", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, StageData> bossstage
    {
        get { return _bossstage; }
    }

    private long _rtime;
    [ProtoMember(2, IsRequired = false, Name = @"rtime", DataFormat = DataFormat.TwosComplement)]
    public long rtime
    {
        get { return _rtime; }
        set { _rtime = value; }
    }
}

/// <summary>
/// 数据库支持
/// </summary>
[Serializable, ProtoContract(Name = @"DBStonehengeBook")]
public class DBStonehengeBook
{

    /// <summary>
    /// DBStonehengeBook uses tags 1, 2 and 4, with no member at 3. award maps an int key to a
    /// DBStonehengeBookAward.
    /// </summary>
    private string _id = "";
    [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default), DefaultValue("")]
    public string id
    {
        get { return _id; }
        set { _id = value; }
    }
    private string _uid = "";
    [ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = DataFormat.Default), DefaultValue("")]
    public string uid
    {
        get { return _uid; }
        set { _uid = value; }
    }
    private readonly Dictionary<int, DBStonehengeBookAward> _award = new Dictionary<int, DBStonehengeBookAward>();
    [ProtoMember(4, Name = @"award", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, DBStonehengeBookAward> award
    {
        get { return _award; }
    }
}

[Serializable, ProtoContract(Name = @"DBStonehengeBookAward")]
public class DBStonehengeBookAward
{

    /// <summary>
    /// In declaration order the tags run 1, 3, 2: stage is tag 3 and books tag 2. protobuf-net
    /// matches fields by tag, so the declaration order has no effect on how the bytes are read.
    /// </summary>
    private int _btype;
    [ProtoMember(1, IsRequired = false, Name = @"btype", DataFormat = DataFormat.TwosComplement)]
    public int btype
    {
        get { return _btype; }
        set { _btype = value; }
    }
    private readonly Dictionary<int, bool> _stage = new Dictionary<int, bool>();
    [ProtoMember(3, Name = @"stage", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<int, bool> stage
    {
        get { return _stage; }
    }

    private int[] _books;
    [ProtoMember(2, IsRequired = false, Name = @"books", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public int[] books
    {
        get { return _books; }
        set { _books = value; }
    }
}

/// <summary>
/// 获取环星RL数据
/// </summary>
[Serializable, ProtoContract(Name = @"StonehengeGetListReq")]
public class StonehengeGetListReq
{
}

[Serializable, ProtoContract(Name = @"StonehengeGetListResp")]
public class StonehengeGetListResp
{

    /// <summary>
    /// data and boss are independent nested messages. Either may be null and is then omitted, so a
    /// reader must check both.
    /// </summary>
    private DBStonehenge _data;
    [ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
    public DBStonehenge data
    {
        get { return _data; }
        set { _data = value; }
    }
    private DBStoneBoss _boss;
    [ProtoMember(2, IsRequired = false, Name = @"boss", DataFormat = DataFormat.Default)]
    public DBStoneBoss boss
    {
        get { return _boss; }
        set { _boss = value; }
    }
}

/// <summary>
/// 主动进入某个关卡
/// </summary>
[Serializable, ProtoContract(Name = @"StonehengeEnterLevelReq")]
public class StonehengeEnterLevelReq
{

    /// <summary>
    /// hid is a getter-only list of strings sent alongside buffType and stageid, and an empty list
    /// writes nothing.
    /// </summary>
    private readonly List<string> _hid = new List<string>();
    [ProtoMember(1, Name = @"hid", DataFormat = DataFormat.Default)]
    public List<string> hid
    {
        get { return _hid; }
    }

    private int _buffType;
    [ProtoMember(2, IsRequired = false, Name = @"buffType", DataFormat = DataFormat.TwosComplement)]
    public int buffType
    {
        get { return _buffType; }
        set { _buffType = value; }
    }
    private int _stageid;
    [ProtoMember(3, IsRequired = false, Name = @"stageid", DataFormat = DataFormat.TwosComplement)]
    public int stageid
    {
        get { return _stageid; }
        set { _stageid = value; }
    }
}

[Serializable, ProtoContract(Name = @"StonehengeEnterLevelResp")]
public class StonehengeEnterLevelResp
{

    /// <summary>
    /// The reply returns a hero map of the same type as DBStonehenge.hero and one RoomData. room
    /// may be null and is then left off the wire.
    /// </summary>
    private readonly Dictionary<string, BattleRole> _hero = new Dictionary<string, BattleRole>();
    [ProtoMember(1, Name = @"hero", DataFormat = DataFormat.Default), ProtoMap]
    public Dictionary<string, BattleRole> hero
    {
        get { return _hero; }
    }

    private RoomData _room;
    [ProtoMember(2, IsRequired = false, Name = @"room", DataFormat = DataFormat.Default)]
    public RoomData room
    {
        get { return _room; }
        set { _room = value; }
    }
}

/// <summary>
/// 主动进入传送点
/// </summary>
[Serializable, ProtoContract(Name = @"StonehengeGotoRoomReq")]
public class StonehengeGotoRoomReq
{

    /// <summary>
    /// portal here is a single int, whereas RoomData.portal is an int array. A value of 0 is
    /// omitted and reads back as 0.
    /// </summary>
    private int _portal;
    [ProtoMember(1, IsRequired = false, Name = @"portal", DataFormat = DataFormat.TwosComplement)]
    public int portal
    {
        get { return _portal; }
        set { _portal = value; }
    }
}
