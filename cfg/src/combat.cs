/*
 * Declares the protobuf-net contracts for level combat. They cover a response with one level's
 * progress, request/response pairs for updating a level with string key/value data, for starting a
 * challenge, for claiming a challenge's outcome and for a drop, and a push that carries a list of
 * progress entries. Each response repeats level, and the challenge responses also repeat manster,
 * under the same field numbers as the matching request. The classes hold no logic. The numbers in
 * ProtoMember are the wire contract, so renaming a property leaves the encoding unchanged, while
 * renumbering it breaks every peer that uses the old number.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;






[ProtoBuf.ProtoContract()]
[Serializable]
public  class CombatAskResp
{

            /// <summary>
            /// This property has no initializer, so a response whose level field is absent
            /// deserializes with it null; callers must check it before reading progress.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public LevelProgressItem level { get; set; }


}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class CombatUpdateLevelReq
{

            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level { get; set; }

            /// <summary>
            /// ProtoMap sends each pair as a separate key/value entry under field 2. After
            /// deserialization the initializer leaves an empty dictionary rather than null when no
            /// entries arrive.
            /// </summary>
            [ProtoMap]
            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Dictionary<string, string> data { get; set; }= new Dictionary<string, string>();




}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class CombatUpdateLevelResp
{

            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level { get; set; }


}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class CombatChallengeReq
{

            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level { get; set; }

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int manster { get; set; }

            /// <summary>
            /// The formation is a nested message with no initializer, so it reads back null when
            /// the request omits it.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public BattleFormation battle { get; set; }


}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class CombatChallengeResp
{

            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level { get; set; }

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int manster { get; set; }

            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public BattleInfo info { get; set; }


}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class CombatChallengeReceiveReq
{

            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level { get; set; }

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int manster { get; set; }

            /// <summary>
            /// This is null when absent, like battle in the challenge request.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public BattleReport report { get; set; }


}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class CombatChallengeReceiveResp
{

            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level { get; set; }

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int manster { get; set; }

            /// <summary>
            /// The list starts empty, so an outcome with no assets writes nothing for field 3 and
            /// still deserializes to an empty list.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<UserAssets> atns { get; set; } = new List<UserAssets>();


            /// <summary>
            /// String keys map to int values, sent as protobuf map entries under field 4.
            /// </summary>
            [ProtoMap]
            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Dictionary<string, int> heroexp { get; set; }=new Dictionary<string, int>();



}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class CombatDropReq
{

            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level { get; set; }

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int drop { get; set; }


}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class CombatDropResp
{

            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level { get; set; }

            [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<UserAssets> atns { get; set; } = new List<UserAssets>();


}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class LevelProgressItem
{

            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level { get; set; }

            /// <summary>
            /// Numbers 2 and 3 are unused in this contract, so Progress goes out as field 4 right
            /// after level.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Progress { get; set; }

            [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pass { get; set; }

            [global::ProtoBuf.ProtoMember(6, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<UserAssets> mainaward { get; set; } = new List<UserAssets>();


            /// <summary>
            /// This list has the same element type as mainaward; only the field numbers 6 and 7
            /// keep the two lists apart on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<UserAssets> peraward { get; set; } = new List<UserAssets>();


}



[ProtoBuf.ProtoContract()]
[Serializable]
public  class CombatProgressPush
{

            /// <summary>
            /// Each entry is a full LevelProgressItem with both award lists, so the push grows with
            /// the number of levels it reports.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<LevelProgressItem> levels { get; set; } = new List<LevelProgressItem>();


}
