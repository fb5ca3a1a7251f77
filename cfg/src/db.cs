/*
 * Declares protobuf-net contracts for stored records and the client messages built from them.
 * These are a three-float vector, a sweep result, a service group record, a daily task record, and
 * the DBDColor record with its invite, match record, room, room player and per-player result
 * types. Records nest inside one another: DBDailytask holds DBDailytaskGroup entries, which
 * DailytaskInfoResp returns as they are. DBDColorRoom holds two DBDColorRoomPlayer values, each
 * wrapping a BaseUserInfo, plus a list of DBDColorResult, and DColorInfoResp wraps a whole
 * DBDColor. The empty request types carry no fields and encode as empty messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;





[ProtoBuf.ProtoContract()]
[Serializable]
public  class DBVector3
{

            /// <summary>
            /// FixedSize stores each float as four bytes after a one-byte tag, so a vector with all
            /// three coordinates non-zero takes 15 bytes; a coordinate of 0 is not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float x { get; set; }

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float y { get; set; }

            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float z { get; set; }

}



 /// <summary>
 /// 扫荡结果  hero.sresult
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class SweepResult
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string battleid { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool iswin { get; set; }

            /// <summary>
            /// rounds is numbered 4; field 3 is unused in this contract.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rounds { get; set; }

            /// <summary>
            /// consume holds UserAssets while award below holds UserAtno, which adds a string O
            /// under field 4; both lists start empty.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<UserAssets> consume { get; set; } = new List<UserAssets>();


            [global::ProtoBuf.ProtoMember(6, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<UserAtno> award { get; set; } = new List<UserAtno>();


            /// <summary>
            /// String keys map to int values, sent as a protobuf map under field 7.
            /// </summary>
            [ProtoMap]
            [global::ProtoBuf.ProtoMember(7, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Dictionary<string, int> heroexp { get; set; }=new Dictionary<string, int>();



}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class DBServiceGroup
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string id { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int group { get; set; }

            /// <summary>
            /// This is a long sent as a varint, so small positive values take few bytes while any
            /// negative one takes ten.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long create { get; set; }

            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int playernum { get; set; }

}




//===========================================每日任务(DBDailytask)===============================================


[ProtoBuf.ProtoContract()]
[Serializable]
public  class DBDailytask
{

            /// <summary>
            /// id and uid are separate string fields 1 and 2, each empty by default and left
            /// unwritten when empty.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string id { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string uid { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int key { get; set; }

            /// <summary>
            /// The list starts empty, so a record with no groups still yields an empty list after
            /// reading.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<DBDailytaskGroup> groups { get; set; } = new List<DBDailytaskGroup>();


            /// <summary>
            /// A long under field 5, written as a varint and omitted when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long rtime { get; set; }

}



 /// <summary>
 /// 每日任务子组
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class DBDailytaskGroup
{

            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int group { get; set; }

            /// <summary>
            /// IsPacked writes all task ints in one length-delimited block: tasks {3, 7} becomes
            /// the tag byte 0x12, a length of 2, then 03 and 07, four bytes in all. The array has
            /// no initializer, so a group without tasks reads back null rather than empty, and
            /// callers must check before indexing.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2,IsPacked = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int[] tasks { get; set; }
	
            /// <summary>
            /// complete is a plain bool; false is not written, so a missing field and false read
            /// the same.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool complete { get; set; }

}





/// <summary>
/// This type has no members, so it encodes as an empty message.
/// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class DailytaskInfoReq
{
}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class DailytaskInfoResp
{

            /// <summary>
            /// Returns DBDailytaskGroup values directly, the same type DBDailytask.groups stores,
            /// so each group's tasks array may be null here too.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<DBDailytaskGroup> task { get; set; } = new List<DBDailytaskGroup>();


}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class DailytaskReceiveReq
{
}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class DailytaskReceiveResp
{

            /// <summary>
            /// Awards are UserAtno, the type with the extra O string.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<UserAtno> award { get; set; } = new List<UserAtno>();


}





//===========================================色子王(DBDColor)===============================================
/**
 * 玩家色子信息
 * */

[ProtoBuf.ProtoContract()]
[Serializable]
public  class DBDColor
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string id { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string uid { get; set; } = "";

            /// <summary>
            /// integral and maxintegral are separate ints, fields 3 and 4; nothing here ties one to
            /// the other.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int integral { get; set; }

            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int maxintegral { get; set; }

            [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long weektime { get; set; }

            /// <summary>
            /// accruedintegral is numbered 7; field 6 is unused in this contract.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int accruedintegral { get; set; }

            /// <summary>
            /// ProtoMap sends each int/bool pair as its own entry, so a key stored with false still
            /// travels as an entry; whether a key is present is a separate fact from its value.
            /// </summary>
            [ProtoMap]
            [global::ProtoBuf.ProtoMember(8, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Dictionary<int, bool> weekaward { get; set; } = new Dictionary<int, bool>();


            /// <summary>
            /// Same shape as weekaward, under field 9.
            /// </summary>
            [ProtoMap]
            [global::ProtoBuf.ProtoMember(9, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Dictionary<int, bool> allaward { get; set; } = new Dictionary<int, bool>();


}




/**
 * 玩家切磋记录
 * */

[ProtoBuf.ProtoContract()]
[Serializable]
public  class DBDColorQiecuoInvite
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string uid { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long timestamp { get; set; }

}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class DBDColorQiecuoRecord
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string id { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string uid { get; set; } = "";

            /// <summary>
            /// status is numbered 4 because targets takes field 3, although targets is declared
            /// later.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int status { get; set; }

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string battid { get; set; } = "";

            /// <summary>
            /// A DBDColorDifficulty value under field 6; DBDColorRoom carries a difficulty of the
            /// same type under field 2.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public DBDColorDifficulty difficulty { get; set; }

            [global::ProtoBuf.ProtoMember(7, DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool Repeat { get; set; }

            /// <summary>
            /// Each invite pairs a uid with its own timestamp; the list starts empty.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<DBDColorQiecuoInvite> targets { get; set; } = new List<DBDColorQiecuoInvite>();


            /// <summary>
            /// A plain string list under field 8, separate from targets.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<string> member { get; set; } = new List<string>();

}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class DBDColorRoomPlayer
{

            /// <summary>
            /// IsRequired=false on a nested message only means it may be absent; when it is, info
            /// is null.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public BaseUserInfo info { get; set; }

            /// <summary>
            /// isai and ready are bools that default to false and are only written when true.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isai", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isai { get; set; }

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool ready { get; set; }

            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int score { get; set; }

            /// <summary>
            /// integral, maxintegral and accruedintegral copy the names of DBDColor fields but sit
            /// under numbers 5, 6 and 7 here versus 3, 4 and 7 there, so the two types do not share
            /// a layout.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int integral { get; set; }

            [global::ProtoBuf.ProtoMember(6, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int maxintegral { get; set; }

            [global::ProtoBuf.ProtoMember(7, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int accruedintegral { get; set; }

}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class DBDColorResult
{

            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int index { get; set; }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string uid { get; set; } = "";

            /// <summary>
            /// This array is packed like DBDailytaskGroup.tasks and is null when no values were
            /// sent.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3,IsPacked = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int[] results { get; set; }
	
            /// <summary>
            /// allright and halfpair are plain ints, omitted when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int allright { get; set; }

            [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int halfpair { get; set; }

}



 /// <summary>
 /// 服务器战斗房间
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class DBDColorRoom
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string rid { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public DBDColorDifficulty difficulty { get; set; }

            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool Repeat { get; set; }

            /// <summary>
            /// These are the room's own packed results, separate from the per-player arrays in
            /// handles; the array is null when none were sent.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4,IsPacked = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int[] results { get; set; }
	
            /// <summary>
            /// red and blue are two fixed fields, 5 and 6, not a list, so a room holds at most two
            /// players, each null until set.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public DBDColorRoomPlayer red { get; set; }

            [global::ProtoBuf.ProtoMember(6, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public DBDColorRoomPlayer blue { get; set; }

            /// <summary>
            /// One DBDColorResult per entry, kept in the order added; each entry carries its own
            /// index and uid.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<DBDColorResult> handles { get; set; } = new List<DBDColorResult>();


}




//客户端请求色子王信息=====================================


[ProtoBuf.ProtoContract()]
[Serializable]
public  class DColorInfoReq
{
}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class DColorInfoResp
{

            /// <summary>
            /// info is null when the response omits the record; otherwise it is the full DBDColor,
            /// both award maps included.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public DBDColor info { get; set; }


}
