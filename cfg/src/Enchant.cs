/*
 * Protobuf-net contracts for enchant boss records and battles. DBEnchant maps int keys to
 * DBEnchantBoos entries for one uid, and DBEnchantRecord maps int keys to DBEnchantRank entries.
 * The messages carry these together with formation, battle info and report objects. DBEnchantBoos
 * and DBEnchantRank share score, grade, gradegroup, line and battletime, but under different tags,
 * so the bytes of one can't be read as the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

[Serializable, ProtoContract]
public class DBEnchant
{
    [ProtoMember(1), DefaultValue("")]
    public string id = "";
    [ProtoMember(2), DefaultValue("")]
    public string uid = "";
    [ProtoMember(3)]
    public BaseUserInfo uinfo = null;
    /// <summary>
    /// boss starts as an empty dictionary, and entries read from the wire are added to it. Each
    /// entry is a nested message with the key as field 1 and the value as field 2.
    /// </summary>
    [ProtoMember(4), ProtoMap]
    public Dictionary<int, DBEnchantBoos> boss = new Dictionary<int, DBEnchantBoos>();
}

[Serializable, ProtoContract]
public class DBEnchantBoos
{
    [ProtoMember(1)]
    public int score = 0;
    [ProtoMember(2)]
    public int grade = 0;
    [ProtoMember(3)]
    public int gradegroup = 0;
    [ProtoMember(4)]
    public LineData line = null;
    [ProtoMember(5)]
    public int battletime = 0;
}

[Serializable, ProtoContract]
public class DBEnchantRecord
{
    [ProtoMember(1), DefaultValue("")]
    public string id = "";
    [ProtoMember(2), DefaultValue("")]
    public string uid = "";
    [ProtoMember(3), ProtoMap]
    public Dictionary<int, DBEnchantRank> data = new Dictionary<int, DBEnchantRank>();
}

[Serializable, ProtoContract]
public class DBEnchantRank
{
    [ProtoMember(1), DefaultValue("")]
    public string id = "";
    [ProtoMember(2)]
    public BaseUserInfo uinfo = null;
    [ProtoMember(3)]
    public LineData line = null;
    [ProtoMember(4)]
    public int score = 0;
    [ProtoMember(5)]
    public int grade = 0;
    [ProtoMember(6)]
    public int gradegroup = 0;
    [ProtoMember(7)]
    public int battletime = 0;
}

[Serializable, ProtoContract]
public class EnchantGetListReq
{
}

[Serializable, ProtoContract]
public class EnchantGetListResp
{
    [ProtoMember(1)]
    public DBEnchant data = null;
}

[Serializable, ProtoContract]
public class EnchantChallengeReq
{
    [ProtoMember(1)]
    public int bossType = 0;
    [ProtoMember(2)]
    public BattleFormation battle = null;
}

[Serializable, ProtoContract]
public class EnchantChallengeResp
{
    [ProtoMember(1)]
    public BattleInfo info = null;
    [ProtoMember(2)]
    public int bossType = 0;
}

[Serializable, ProtoContract]
public class EnchantChallengeOverReq
{
    [ProtoMember(1)]
    public int bossType = 0;
    [ProtoMember(2)]
    public BattleReport report = null;
    /// <summary>
    /// score is a long here, but DBEnchantBoos.score and DBEnchantRank.score are int. Copying it
    /// into those fields needs a narrowing conversion, and values above 2,147,483,647 don't fit.
    /// </summary>
    [ProtoMember(3)]
    public long score = 0;
}

[Serializable, ProtoContract]
public class EnchantChallengeOverResp
{
    [ProtoMember(1)]
    public DBEnchant data = null;
    [ProtoMember(2)]
    public List<UserAtno> atno = new List<UserAtno>();
    [ProtoMember(3), ProtoMap]
    public Dictionary<string, int> heroexp = new Dictionary<string, int>();
}

[Serializable, ProtoContract]
public class EnchantBuyReq
{
    [ProtoMember(1)]
    public int count = 0;
}

[Serializable, ProtoContract]
public class EnchantBuyResp
{
    [ProtoMember(1)]
    public DBEnchant data = null;
}

[Serializable, ProtoContract]
public class EnchantRankListReq
{
    [ProtoMember(1)]
    public int boosType = 0;
    [ProtoMember(2)]
    public bool friend = false;
}

[Serializable, ProtoContract]
public class EnchantRankListResp
{
    /// <summary>
    /// ranks and friends are separate lists under tags 1 and 2. Either may be empty, and an absent
    /// tag leaves its initial empty list.
    /// </summary>
    [ProtoMember(1)]
    public List<DBEnchantRank> ranks = new List<DBEnchantRank>();
    [ProtoMember(2)]
    public List<DBEnchantRank> friends = new List<DBEnchantRank>();
}
