/*
 * Declares small protobuf-net value types reused by the other contracts: a hero record, a skill
 * id/level pair, two asset types, the BaseUserInfo summary of a player, and two task parameter
 * types of two and three ints. UserAssets and UserAtno share fields 1 to 3, and UserAtno adds one
 * string, so each can read the other's encoding. BaseUserInfo appears nested inside
 * DBDColorRoomPlayer, and the asset types fill the award and consume lists in other contracts.
 */
using System;
using System.ComponentModel;
using ProtoBuf;




 /// <summary>
 /// 通用角色信息 ; 模块 [数据库]
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class HeroBase
{

            /// <summary>
            /// old is field 1 and cid is field 2, although cid is declared last; star and lv follow
            /// as 3 and 4.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"old", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string old { get; set; } = "";

            /// <summary>
            /// The explicit default is 0, so a star or lv of 0 is not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int star { get; set; } = (int)(0);

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int lv { get; set; } = (int)(0);

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string cid { get; set; } = "";

}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class SkillData
{

            /// <summary>
            /// skillID and skillLv are plain ints under 1 and 2, omitted when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int skillID { get; set; }

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int skillLv { get; set; }

}



 /// <summary>
 /// 对外资源格式 ; 模块
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class UserAssets
{

            /// <summary>
            /// A, T and N are a string, a string and an int under fields 1 to 3; empty strings and
            /// 0 are not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"A", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string A { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"T", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string T { get; set; } = "";

            /// <summary>
            /// A negative N would be sent as a ten-byte varint, since TwosComplement does not
            /// zigzag-encode.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int N { get; set; }

}



/// <summary>
/// Has the same fields 1 to 3 as UserAssets plus a string O under 4. UserAssets bytes read as
/// UserAtno give O empty, and UserAtno bytes read as UserAssets drop O as an unknown field.
/// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class UserAtno
{

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"A", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string A { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"T", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string T { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int N { get; set; }

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"O", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string O { get; set; } = "";

}



 /// <summary>
 /// 当前角色基础信息 ; 模块 [游戏][Redis]
 /// </summary>
[ProtoBuf.ProtoContract()]
[Serializable]
public  class BaseUserInfo
{

            /// <summary>
            /// uid and sid are separate string fields 1 and 2; all strings here default to empty
            /// and are omitted when empty.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string uid { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string sid { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name { get; set; } = "";

            /// <summary>
            /// gender, lv and group are ints with explicit default 0, written only when non-zero.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int gender { get; set; } = (int)(0);

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skin", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string skin { get; set; } = "";

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"aframe", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string aframe { get; set; } = "";

            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string title { get; set; } = "";

            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int lv { get; set; } = (int)(0);

            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int group { get; set; } = (int)(0);

}





[ProtoBuf.ProtoContract()]
[Serializable]
public  class TaskParam
{

            /// <summary>
            /// first and second are plain ints, omitted when 0, so a reader cannot tell 0 from
            /// unset.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int first { get; set; }

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int second { get; set; }

}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class RtaskParam
{

            /// <summary>
            /// Three ints sit under 1 to 3. RtaskParam shares fields 1 and 2 with TaskParam by
            /// number and type, so a TaskParam read as RtaskParam leaves param3 at 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int param1 { get; set; }

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int param2 { get; set; }

            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int param3 { get; set; }

}
