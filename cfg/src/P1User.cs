/*
 * Declares protobuf-net data contracts for user account, profile, settings, sign-in, selling,
 * venture and viking messages. Most are grouped as request and response pairs, with a few push
 * types and DB-prefixed record shapes that some responses embed. None of the types has methods,
 * and every member is a public field that the serializer and calling code read and write directly.
 * On the wire a field is identified only by its ProtoMember number, so two peers agree only while
 * the numbers and field types match on both sides. Strings, lists and dictionaries start empty, so
 * omitted fields decode to empty values, while nested message fields and the one array stay null
 * when absent.
 */
using GameProto;
/// <summary>
/// Holds two strings, account at tag 1 and sid at tag 2; when both are empty the message encodes to
/// zero bytes, because neither default value is written.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserRegisterReq
{

    /// <summary>
    /// protobuf-net skips writing a value equal to its DefaultValue, and a reader that finds tag 1
    /// missing keeps the field initializer. The two must stay equal, or an omitted field would
    /// decode to the initializer while the sender held the declared default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string account = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sid = "";
}
/// <summary>
/// Pairs an ErrorCode at tag 1 with an account string at tag 2.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserRegisterResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public ErrorCode Code;
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string account = "";
}
/// <summary>
/// Wraps one CacheUser at tag 1; with no initializer, data is null on a new instance and after
/// decoding bytes that lack the tag, so readers need a null check before using it.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserLoadResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public CacheUser data;
}
/// <summary>
/// Holds two strings and an int gender; this type enforces no range on gender, and a negative value
/// is sent as a ten-byte varint, since int fields use plain rather than zigzag encoding.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserCreateReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NickName = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string skin = "";

    [global::ProtoBuf.ProtoMember(3)]
    public int gender;
}
/// <summary>
/// Uses tags 1 to 3 for the same three fields as UserCreateReq and adds award at tag 4.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserCreateResp
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NickName = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string skin = "";

    [global::ProtoBuf.ProtoMember(3)]
    public int gender;

    /// <summary>
    /// Starts as an empty list, and an empty list writes nothing and decodes back to empty, never
    /// null. protobuf-net appends decoded entries to the existing list, so decoding into a fresh
    /// instance yields exactly the received items in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    public global::System.Collections.Generic.List<UserAtno> award = new global::System.Collections.Generic.List<UserAtno>();

}

/// <summary>
/// Push of 22 numeric fields at tags 1 to 22, with no strings or nested messages; all start at
/// zero, and a zero value reads back as zero whether or not it was written.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserResChangedPush
{
    /// <summary>
    /// Only gold, exp, vipexp, diamond, starcoin, integral, profit and deposit are long; the other
    /// fourteen are int, so a value above 2,147,483,647 fits only in those eight.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public long gold;

    [global::ProtoBuf.ProtoMember(2)]
    public long exp;

    [global::ProtoBuf.ProtoMember(3)]
    public long vipexp;

    [global::ProtoBuf.ProtoMember(4)]
    public long diamond;

    [global::ProtoBuf.ProtoMember(5)]
    public int friend;

    [global::ProtoBuf.ProtoMember(6)]
    public long starcoin;

    [global::ProtoBuf.ProtoMember(7)]
    public int guildcoin;

    [global::ProtoBuf.ProtoMember(8)]
    public int arenacoin;

    [global::ProtoBuf.ProtoMember(9)]
    public int ps;

    [global::ProtoBuf.ProtoMember(10)]
    public int moongold;

    /// <summary>
    /// talent1 to talent4 take consecutive tags 11 to 14; a new field needs an unused tag such as
    /// 23 rather than a renumbering of later fields, because peers decode by the existing tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11)]
    public int talent1;

    [global::ProtoBuf.ProtoMember(12)]
    public int talent2;

    [global::ProtoBuf.ProtoMember(13)]
    public int talent3;

    [global::ProtoBuf.ProtoMember(14)]
    public int talent4;

    [global::ProtoBuf.ProtoMember(15)]
    public int merchantmoney;

    [global::ProtoBuf.ProtoMember(16)]
    public long integral;

    [global::ProtoBuf.ProtoMember(17)]
    public long profit;

    [global::ProtoBuf.ProtoMember(18)]
    public int lv;

    [global::ProtoBuf.ProtoMember(19)]
    public int vip;

    [global::ProtoBuf.ProtoMember(20)]
    public long deposit;

    [global::ProtoBuf.ProtoMember(21)]
    public int consumeexp;

    [global::ProtoBuf.ProtoMember(22)]
    public int consumemoney;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserOtherTermLoginPush
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
}

/// <summary>
/// Carries a single int at tag 1; UserResChangedPush has an int field of the same name at tag 9.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserPsChangedPush
{

    [global::ProtoBuf.ProtoMember(1)]
    public int ps;
}

/// <summary>
/// No fields, so it encodes to zero bytes and the message type alone forms the request.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserGetSettingReq
{

}
/// <summary>
/// Holds one DBUserSetting at tag 1, null when absent; UserUpdateSettingReq declares the same type
/// at the same tag, so both produce an identical encoding for the same setting.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserGetSettingResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBUserSetting setting;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserUpdateSettingReq
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBUserSetting setting;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserUpdateSettingResp
{
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserVeriCodeReq
{
}
/// <summary>
/// Carries an int code at tag 1, the same tag and type that UserInitdataReq uses, so either type
/// decodes the other's bytes.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserVeriCodeResp
{
    [global::ProtoBuf.ProtoMember(1)]
    public int code;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserInitdataReq
{

    [global::ProtoBuf.ProtoMember(1)]
    public int code;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserInitdataResp
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
}
/// <summary>
/// Carries one name string at tag 1; this type applies no length or content check.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserModifynameReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name = "";
}
/// <summary>
/// Combines uid, a uint count, the name and an ErrorCode; count cannot hold negatives, and
/// assigning an int to it needs an explicit cast in C#.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserModifynameResp
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(2)]
    public uint count;

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name = "";

    [global::ProtoBuf.ProtoMember(4)]
    public ErrorCode code;
}
/// <summary>
/// The avatar, bgp and figure requests each carry one id: strings for avatarId and bgpId, an int
/// for figureId. Each matching response repeats that field at tag 2, after a uid at tag 1.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserModifyavatarReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatarId = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserModifyavatarResp
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatarId = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserModifybgpReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bgpId = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserModifybgpResp
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bgpId = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserModifyfigureReq
{

    [global::ProtoBuf.ProtoMember(1)]
    public int figureId;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserModifyfigureResp
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(2)]
    public int figureId;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserGetTujianReq
{

}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserGetTujianResp
{

    /// <summary>
    /// heroids starts empty, so a reply with no ids decodes to an empty list rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<string> heroids = new global::System.Collections.Generic.List<string>();

}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserLvChangedPush
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// exp is long and sits at tag 2, the same width and tag as exp in UserResChangedPush.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public long exp;

    [global::ProtoBuf.ProtoMember(3)]
    public int lv;
}
/// <summary>
/// vipExp is long and vipLv is int; UserResChangedPush puts its lowercase vipexp at tag 3, while
/// this type puts vipExp at tag 2.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserVipChangedPush
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(2)]
    public long vipExp;

    [global::ProtoBuf.ProtoMember(3)]
    public int vipLv;
}
/// <summary>
/// The sign request and response each carry only a string at tag 1, so their encodings are
/// identical for the same text.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserModifysignReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sign = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserModifysignResp
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sign = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserBattlerecordReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
}
/// <summary>
/// Bundles five parts: the nested messages at tags 1 to 3 are null when absent, while the two lists
/// at tags 4 and 5 decode to empty.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserBattlerecordResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBUser data;

    [global::ProtoBuf.ProtoMember(2)]
    public DBUserExpand ex;

    [global::ProtoBuf.ProtoMember(3)]
    public DBPagodaRecord pagodaRecord;

    /// <summary>
    /// Each list element is written as its own length-prefixed entry under the list's tag, so order
    /// on the wire is list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    public global::System.Collections.Generic.List<DBHuntingRank> huntingRecord = new global::System.Collections.Generic.List<DBHuntingRank>();

    [global::ProtoBuf.ProtoMember(5)]
    public global::System.Collections.Generic.List<DBVikingRank> vikingRecord = new global::System.Collections.Generic.List<DBVikingRank>();

}

/// <summary>
/// heroObjIds is the only field and uses tag 2, leaving tag 1 unused; decoding matches by tag, so a
/// sender has to write it under tag 2.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserSettingteamReq
{

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<string> heroObjIds = new global::System.Collections.Generic.List<string>();

}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserSettingteamResp
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserShowteamReq
{

}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserShowteamResp
{

    /// <summary>
    /// Here heroObjIds sits at tag 1, unlike tag 2 in UserSettingteamReq, so the two types are not
    /// wire-compatible even though their field names and types match.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<string> heroObjIds = new global::System.Collections.Generic.List<string>();

}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserOnlineResp
{

    /// <summary>
    /// Lists CacheUser entries; an empty list is written as nothing and still decodes to an empty
    /// list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<CacheUser> users = new global::System.Collections.Generic.List<CacheUser>();

}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserDataListResp
{

    /// <summary>
    /// Same list shape as UserOnlineResp, but with DBUser elements.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<DBUser> users = new global::System.Collections.Generic.List<DBUser>();

}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserGetServerDataReq
{

}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserGetServerDataResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBServerData data;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserSignReq
{

}
/// <summary>
/// Carries a DBSign at tag 1; UserChangeTipsResp has the identical layout, so both encode the same
/// record the same way.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserSignResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBSign data;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserPuzzleAwardReq
{

    /// <summary>
    /// index is tag 1 here but tag 2 in UserPuzzleAwardResp, so each type must be decoded as
    /// itself; reading one's bytes as the other skips the field and leaves index at zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public int index;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserPuzzleAwardResp
{

    [global::ProtoBuf.ProtoMember(2)]
    public int index;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserChangeTipsReq
{

    /// <summary>
    /// tips is a plain int at tag 1, and the response carries a DBSign rather than tips.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public int tips;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserChangeTipsResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBSign data;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserSellResReq
{

    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<UserAtno> atno = new global::System.Collections.Generic.List<UserAtno>();

}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserSellResResp
{

    /// <summary>
    /// The request lists UserAtno items under atno, while this type lists UserAssets items under
    /// atn and adds IsSucc.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<UserAssets> atn = new global::System.Collections.Generic.List<UserAssets>();

    /// <summary>
    /// IsSucc has no initializer, so it is false unless set; a bool encodes as a varint of 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public bool IsSucc;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserSwitchDefPerReq
{

    /// <summary>
    /// Four strings at tags 1 to 4; each is empty by default and then not written, so a request
    /// that sets only some of them sends only those.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curSkin = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curAction = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curBg = "";

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curAframe = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserSwitchDefPerResp
{

    /// <summary>
    /// issucc takes tag 1 and the four strings follow at tags 2 to 5, so the same names carry
    /// different tags than in UserSwitchDefPerReq.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public bool issucc;

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curSkin = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curAction = "";

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curBg = "";

    [global::ProtoBuf.ProtoMember(5)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curAframe = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserSkinlistPush
{

    /// <summary>
    /// skins starts empty; the current-selection strings follow at tags 2 to 6, with avatar at 5
    /// before curAframe at 6.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<string> skins = new global::System.Collections.Generic.List<string>();

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curSkin = "";

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curAction = "";

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curBg = "";

    [global::ProtoBuf.ProtoMember(5)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar = "";

    [global::ProtoBuf.ProtoMember(6)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curAframe = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserRandomNameReq
{

}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserRandomNameResp
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name = "";

    [global::ProtoBuf.ProtoMember(2)]
    public int gender;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserDepositReq
{

}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserDepositResp
{

    /// <summary>
    /// One UserAssets at tag 1, null when absent; UserGetdepositResp has the same layout.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public UserAssets atn;
}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserGetdepositReq
{

}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserGetdepositResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public UserAssets atn;
}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserSwitchTitleReq
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserSwitchTitleResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public bool issucc;

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curtitle = "";
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class UserTitleListPush
{

    /// <summary>
    /// titles starts empty, and this type does not require curtitle to appear in titles.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<string> titles = new global::System.Collections.Generic.List<string>();

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string curtitle = "";
}
/// <summary>
/// Record with two id strings, an int-to-int sign map, an int val and a long lasttime; this type
/// fixes no unit for lasttime.
/// </summary>
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class DBVentureSign
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// ProtoMap encodes the dictionary as repeated key/value entries under tag 3; it starts empty,
    /// so a message without the tag decodes to an empty map.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> sign = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(4)]
    public int val;

    [global::ProtoBuf.ProtoMember(5)]
    public long lasttime;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class DBVentureLv
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// An int-to-int map encoded the same way as sign in DBVentureSign, also under tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> reward = new global::System.Collections.Generic.Dictionary<int, int>();
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VentureSignGetListReq
{

}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VentureSignGetListResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBVentureSign sign;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VentureSignRewardReq
{

    /// <summary>
    /// Carries one int day at tag 1; this type does not bound its range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public int day;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VentureSignRewardResp
{

    /// <summary>
    /// Returns the DBVentureSign record with a UserAtno list; the record is null when absent and
    /// the list is empty when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public DBVentureSign sign;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> atno = new global::System.Collections.Generic.List<UserAtno>();

}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VentureLvGetListReq
{

}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VentureLvGetListResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBVentureLv data;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VentureLvRewardReq
{

    /// <summary>
    /// cid is an int at tag 1; the response pairs a DBVentureLv record with a UserAtno list, like
    /// VentureSignRewardResp.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public int cid;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VentureLvRewardResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBVentureLv data;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> atno = new global::System.Collections.Generic.List<UserAtno>();

}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class DBViking
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    /// <summary>
    /// boss, ps and round are int-to-int maps while bossTime is keyed by string; all four start
    /// empty and decode to empty when their tag is missing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> boss = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(4)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<string, int> bossTime = new global::System.Collections.Generic.Dictionary<string, int>();

    [global::ProtoBuf.ProtoMember(5)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> ps = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(6)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> round = new global::System.Collections.Generic.Dictionary<int, int>();
}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class DBVikingRecord
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    public BaseUserInfo uinfo;

    /// <summary>
    /// Maps an int to a ScoreData entry; each value is a nested message, so every entry carries its
    /// own costime and line maps.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, ScoreData> data = new global::System.Collections.Generic.Dictionary<int, ScoreData>();
}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class DBVikingRank
{

    /// <summary>
    /// uinfo uses tag 21 and tag 1 is unused; tags 2 to 5 hold the rest, and a reader must use
    /// these exact numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21)]
    public BaseUserInfo uinfo;

    [global::ProtoBuf.ProtoMember(2)]
    public LineData line;

    [global::ProtoBuf.ProtoMember(3)]
    public int difficulty;

    [global::ProtoBuf.ProtoMember(4)]
    public int bosstype;

    /// <summary>
    /// costtime here is a single int; ScoreData holds a dictionary named costime instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5)]
    public int costtime;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class ScoreData
{

    /// <summary>
    /// HuiheData has the same layout, with an int-to-int map at tag 1, an int at tag 2 and an
    /// int-to-LineData map at tag 3, so the two types produce identical bytes for the same content.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> costime = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(2)]
    public int maxnandu;

    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, LineData> line = new global::System.Collections.Generic.Dictionary<int, LineData>();
}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class DBVSeasonRecord
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid = "";

    [global::ProtoBuf.ProtoMember(3)]
    public BaseUserInfo uinfo;

    [global::ProtoBuf.ProtoMember(4)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, HuiheData> data = new global::System.Collections.Generic.Dictionary<int, HuiheData>();
}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class HuiheData
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, int> huihe = new global::System.Collections.Generic.Dictionary<int, int>();

    [global::ProtoBuf.ProtoMember(2)]
    public int maxnandu;

    [global::ProtoBuf.ProtoMember(3)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<int, LineData> line = new global::System.Collections.Generic.Dictionary<int, LineData>();
}


[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class DBVikingSRank
{

    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id = "";

    [global::ProtoBuf.ProtoMember(2)]
    public BaseUserInfo uinfo;

    [global::ProtoBuf.ProtoMember(3)]
    public LineData line;

    [global::ProtoBuf.ProtoMember(4)]
    public int difficulty;

    [global::ProtoBuf.ProtoMember(5)]
    public int bosstype;

    [global::ProtoBuf.ProtoMember(6)]
    public int huihe;
}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VikingGetListReq
{

}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VikingGetListResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBViking data;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VikingChallengeReq
{

    /// <summary>
    /// bossId and difficulty are ints at tags 1 and 2, the same tags VikingChallengeOverReq and
    /// VikingSweepReq use; battle is null when absent and autoBuy defaults to false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public int bossId;

    [global::ProtoBuf.ProtoMember(2)]
    public int difficulty;

    [global::ProtoBuf.ProtoMember(3)]
    public BattleFormation battle;

    [global::ProtoBuf.ProtoMember(4)]
    public bool autoBuy;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VikingChallengeResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public BattleInfo info;

    /// <summary>
    /// bossId and difficulty sit at tags 2 and 3 here, after the BattleInfo at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public int bossId;

    [global::ProtoBuf.ProtoMember(3)]
    public int difficulty;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VikingChallengeOverReq
{

    [global::ProtoBuf.ProtoMember(1)]
    public int bossId;

    [global::ProtoBuf.ProtoMember(2)]
    public int difficulty;

    [global::ProtoBuf.ProtoMember(3)]
    public BattleReport report;

    /// <summary>
    /// IsPacked writes all star values as one length-prefixed block of varints rather than one tag
    /// per element; for example {1, 2, 3} takes five bytes: the key, a length of 3 and three
    /// one-byte values. With no initializer, star stays null when no values arrive, unlike the list
    /// fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsPacked = true)]
    public int[] star;

    /// <summary>
    /// auto is an int, while autoBuy in VikingChallengeReq is a bool.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5)]
    public int auto;
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VikingChallengeOverResp
{

    [global::ProtoBuf.ProtoMember(1)]
    public DBViking data;

    [global::ProtoBuf.ProtoMember(2)]
    public global::System.Collections.Generic.List<UserAtno> asset = new global::System.Collections.Generic.List<UserAtno>();

    /// <summary>
    /// sell is a list of strings and heroexp maps a string key to an int; both start empty and
    /// decode to empty when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3)]
    public global::System.Collections.Generic.List<string> sell = new global::System.Collections.Generic.List<string>();

    [global::ProtoBuf.ProtoMember(4)]
    [global::ProtoBuf.ProtoMap()]
    public global::System.Collections.Generic.Dictionary<string, int> heroexp = new global::System.Collections.Generic.Dictionary<string, int>();
}
[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VikingSweepReq
{

    [global::ProtoBuf.ProtoMember(1)]
    public int bossId;

    [global::ProtoBuf.ProtoMember(2)]
    public int difficulty;

    [global::ProtoBuf.ProtoMember(3)]
    public BattleFormation battle;

    /// <summary>
    /// sweepnum and sweepgroup are ints with no range check in this type; isfailend at tag 5
    /// defaults to false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    public int sweepnum;

    [global::ProtoBuf.ProtoMember(5)]
    public bool isfailend;

    [global::ProtoBuf.ProtoMember(6)]
    public int sweepgroup;
}

[global::ProtoBuf.ProtoContract()]
[global::System.Serializable]
public class VikingSweepResp
{

    /// <summary>
    /// result starts empty, so a reply with no SweepResult entries decodes to an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public global::System.Collections.Generic.List<SweepResult> result = new global::System.Collections.Generic.List<SweepResult>();
}
