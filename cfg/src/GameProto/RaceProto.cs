/*
 * Protobuf-net data contracts for a team race. DBRaceMember is one racer's entry with user info,
 * rank values, a string-keyed property map and per-race counters. DBRace holds track values and
 * two member lists, each with its own score. DBParkour is a per-player record with rank, mount,
 * property map, enum state and type, room strings and weekly progress. DBRaceInvite is a short
 * invite entry with an expiry value. No request or response messages are declared here.
 */
using System.ComponentModel;

// 伏魔小队竞速功能
#pragma warning disable 1591, 0612, 3021, 8981
namespace GameProto
{

    ///////////////////DATA/////////////////////////
    //defines ID_DBRaceMember
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBRaceMember")]
    public class DBRaceMember
    {
        /// <summary>
        /// Every int here is a plain varint and every bool is sent only when true. A member with
        /// zeroed counters and false flags writes only its non-empty fields.
        /// </summary>
        public DBRaceMember() {}
        
        /// <summary>
        /// user is a nested BaseUserInfo and stays null when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BaseUserInfo user;
        /// <summary>
        /// dan and integral are int varints that are omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dan;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"integral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int integral;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mlv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mlv;
        /// <summary>
        /// mount uses the empty-string default, so empty and absent read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mount = "";
        /// <summary>
        /// ProtoMap() with empty parentheses is the same attribute as ProtoMap. Each property pair
        /// is a repeated entry with a string key and an int value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"property")]
        [global::ProtoBuf.ProtoMap()]
        public global::System.Collections.Generic.Dictionary<string, int> property = new global::System.Collections.Generic.Dictionary<string, int>();
        /// <summary>
        /// currhp is signed. A negative value still encodes, but takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"currhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currhp;
        /// <summary>
        /// ready, isai and isoff are independent flags, and nothing in the contract stops more than
        /// one of them being true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ready;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isai", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isai;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isoff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isoff;
        /// <summary>
        /// scores, energy, dodge and shot are separate int varints, and each is omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"scores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int scores;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int energy;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dodge;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"shot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shot;
        /// <summary>
        /// Tags 16 to 18 need two-byte keys. For weekintegral, (16 &lt;&lt; 3) | 0 = 128, written
        /// as the varint 80 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"weekintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weekintegral;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"rating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rating;
        /// <summary>
        /// lcoins and maxlcoins are independent ints. The contract does not keep lcoins at or below
        /// maxlcoins.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"lcoins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lcoins;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"maxlcoins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxlcoins;
    }
    //defines ID_DBRaceInvite
  	//选手邀请记录[R->C]
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBRaceInvite")]
    public class DBRaceInvite
    {
    	/// <summary>
    	/// DBRaceInvite has four descriptive fields and an expiry, with every string defaulting to
    	/// empty.
    	/// </summary>
    	public DBRaceInvite() {}
    	
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uid = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string avatar = "";
        /// <summary>
        /// lv is an int varint and is omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lv;
        /// <summary>
        /// expired is a 64-bit varint that is omitted when 0, so an invite with no expiry set reads
        /// back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"expired", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long expired;
    }
    //defines ID_DBParkour
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBParkour")]
    public class DBParkour
    {
    	/// <summary>
    	/// DBParkour has sixteen tagged fields. Strings default to empty, the map starts empty, and
    	/// user is null until read.
    	/// </summary>
    	public DBParkour() {}
    	
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uid = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BaseUserInfo user;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dan;
        /// <summary>
        /// defmts is a plain string, and empty is skipped on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"defmts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string defmts = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mlv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mlv;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mount = "";
        /// <summary>
        /// The property map uses the same string-to-int encoding as DBRaceMember.property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"property")]
        [global::ProtoBuf.ProtoMap()]
        public global::System.Collections.Generic.Dictionary<string, int> property = new global::System.Collections.Generic.Dictionary<string, int>();
        /// <summary>
        /// state and rtype are enums sent as their integer values. The member equal to 0 is what a
        /// reader sees when the field is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RaceTeamState state;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RaceType rtype;
        /// <summary>
        /// roomid and roompath are independent strings, and each reads back empty when not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roomid = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"roompath", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roompath = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"integral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int integral;
        /// <summary>
        /// weektime is a 64-bit varint, and 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"weektime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long weektime;
        /// <summary>
        /// weekreward maps int keys to bool values as repeated entries under tag 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name=@"weekreward")]
        [global::ProtoBuf.ProtoMap()]
        public global::System.Collections.Generic.Dictionary<int, bool> weekreward = new global::System.Collections.Generic.Dictionary<int, bool>();
        /// <summary>
        /// weekintegral at tag 16 takes the same two-byte key, 80 01, as in DBRaceMember.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"weekintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weekintegral;
    }
    //defines ID_DBRace
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBRace")]
    public class DBRace
    {
    	/// <summary>
    	/// DBRace pairs two member lists with a score each, alongside an id, a service path string,
    	/// a race type and two int track values.
    	/// </summary>
    	public DBRace() {}
    	
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"servicePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string servicePath = "";
        /// <summary>
        /// rtype is the same RaceType enum used in DBParkour, and it reads as its 0 member when
        /// absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RaceType rtype;
        /// <summary>
        /// trackid and innermost are int varints, and each is omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"trackid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int trackid;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"innermost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int innermost;
        /// <summary>
        /// redmember and bulemember are repeated DBRaceMember lists written in list order. Each
        /// member's nested fields are encoded inside its own entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"redmember")]
        public global::System.Collections.Generic.List<DBRaceMember> redmember = new global::System.Collections.Generic.List<DBRaceMember>();
        /// <summary>
        /// redscores is its own field. The contract does not derive it from the members' scores.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"redscores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int redscores;
        [global::ProtoBuf.ProtoMember(8, Name=@"bulemember")]
        public global::System.Collections.Generic.List<DBRaceMember> bulemember = new global::System.Collections.Generic.List<DBRaceMember>();
        /// <summary>
        /// bulescores is likewise independent of the bulemember entries, and 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bulescores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bulescores;
    }


}

#pragma warning restore 1591, 0612, 3021, 8981
