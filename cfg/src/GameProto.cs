#pragma warning disable 1591, 0612, 3021
#region Designer generated code

/// <summary>
/// from, target, ownerRound and curRound are TwosComplement varints, so a value such as 300 takes
/// two bytes (0xAC 0x02), while any negative int takes ten bytes because it is sign-extended to 64
/// bits before encoding.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComStartAction {
  [global::ProtoBuf.ProtoMember(1, Name="from", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int from;

  [global::ProtoBuf.ProtoMember(2, Name="target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int target;

  [global::ProtoBuf.ProtoMember(3, Name="ownerRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ownerRound;

  [global::ProtoBuf.ProtoMember(4, Name="curRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int curRound;

  /// <summary>
  /// A bool travels as varint 0 or 1. protobuf-net omits false by default, so a reader sees the
  /// same result whether canAtk was sent as false or not sent at all.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, Name="canAtk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool canAtk;

  /// <summary>
  /// The initializer keeps the list non-null after construction. Each ComSkillInfo is written as
  /// its own length-delimited entry under tag 6. OverwriteList is not set, so deserializing into an
  /// object that already holds entries appends to them instead of replacing them.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, Name="skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ComSkillInfo> skillInfo = new global::System.Collections.Generic.List<ComSkillInfo>();

}

/// <summary>
/// Carries the same from and skillInfo pair as ComStartAction, but skillInfo sits at tag 2 here
/// instead of tag 6. The two messages therefore cannot be read as each other even though their
/// fields share names.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComSkillCDAction {
  [global::ProtoBuf.ProtoMember(1, Name="from", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int from;

  [global::ProtoBuf.ProtoMember(2, Name="skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ComSkillInfo> skillInfo = new global::System.Collections.Generic.List<ComSkillInfo>();

}

/// <summary>
/// Holds only the acting id. When from is 0 the body encodes to zero bytes, because protobuf-net
/// skips zero-valued ints.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComStopAction {
  [global::ProtoBuf.ProtoMember(1, Name="from", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int from;

}

/// <summary>
/// Unlike ComStartAction it has no from field. The acting party is given by side, and auto is a
/// bool at tag 1 ahead of the four varint ints.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComWaitInputSkill {
  [global::ProtoBuf.ProtoMember(1, Name="auto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool auto;

  [global::ProtoBuf.ProtoMember(2, Name="side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int side;

  [global::ProtoBuf.ProtoMember(3, Name="skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int skillId;

  [global::ProtoBuf.ProtoMember(4, Name="target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int target;

  [global::ProtoBuf.ProtoMember(5, Name="curRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int curRound;

}

/// <summary>
/// Top of a two-level nesting: each comList entry is a ComSkillAfterAtk, which in turn holds its
/// own BattleCmd list. One ComSkillAtk therefore encodes a tree of length-prefixed sub-messages.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComSkillAtk {
  [global::ProtoBuf.ProtoMember(1, Name="from", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int from;

  [global::ProtoBuf.ProtoMember(2, Name="skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int skillid;

  [global::ProtoBuf.ProtoMember(3, Name="lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lv;

  [global::ProtoBuf.ProtoMember(4, Name="param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int param;

  [global::ProtoBuf.ProtoMember(5, Name="target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int target;

  [global::ProtoBuf.ProtoMember(6, Name="comList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ComSkillAfterAtk> comList = new global::System.Collections.Generic.List<ComSkillAfterAtk>();

  /// <summary>
  /// With IsRequired false and DefaultValue "", an empty aniName is not written at all. A reader
  /// that finds no tag 7 keeps the initializer "" instead of null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="aniName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string aniName = "";
}

/// <summary>
/// Tag 3 is unused, so target sits at tag 4. Renumbering it to 3 would make the field unreadable
/// for any peer that reads tag 4.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComSkillAfterAtk {
  [global::ProtoBuf.ProtoMember(1, Name="skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int skillid;

  [global::ProtoBuf.ProtoMember(2, Name="from", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int from;

  /// <summary>
  /// Packed encoding writes every element under one tag with a single length prefix. For example,
  /// targets {1, 2, 300} give a 4-byte payload (1 + 1 + 2). The array has no initializer, so it can
  /// be null when nothing was assigned or received.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsPacked = true, Name="target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int[] target;

  [global::ProtoBuf.ProtoMember(5, Name="comList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BattleCmd> comList = new global::System.Collections.Generic.List<BattleCmd>();

}

/// <summary>
/// ComMondifyBuff addresses its target with to rather than from. operate is a plain int whose
/// values are not constrained by this contract.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComMondifyBuff {
  [global::ProtoBuf.ProtoMember(1, Name="to", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int to;

  /// <summary>
  /// gid is a 64-bit varint, so ids beyond the int range still fit, using up to ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name="gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long gid;

  [global::ProtoBuf.ProtoMember(3, Name="buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buffId;

  [global::ProtoBuf.ProtoMember(4, Name="overlapNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int overlapNum;

  /// <summary>
  /// FixedSize makes this float always take four bytes whatever its value. A param of 0 is still
  /// omitted, like the zero ints.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, Name="param", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
  public float param;

  [global::ProtoBuf.ProtoMember(6, Name="operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int operate;

}

/// <summary>
/// Pairs a target id with nhp and mhp, the same two ints that ComModifyHealth carries at tags 7 and
/// 8.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComRebirth {
  [global::ProtoBuf.ProtoMember(1, Name="to", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int to;

  [global::ProtoBuf.ProtoMember(2, Name="nhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nhp;

  [global::ProtoBuf.ProtoMember(3, Name="mhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mhp;

}

/// <summary>
/// num at tag 6 is a four-byte FixedSize float, while nhp, mhp and sealHp are varint ints. tips
/// reuses the EffectTipsType enum that ComEffectTips also sends, encoded as its numeric value.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComModifyHealth {
  [global::ProtoBuf.ProtoMember(1, Name="to", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int to;

  [global::ProtoBuf.ProtoMember(2, Name="from", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int from;

  /// <summary>
  /// baoji, hideDmg and dmg are independent bools. The contract does not tie any of them to
  /// modifyType or to the sign of num.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name="baoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool baoji;

  [global::ProtoBuf.ProtoMember(4, Name="hideDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool hideDmg;

  [global::ProtoBuf.ProtoMember(5, Name="modifyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int modifyType;

  [global::ProtoBuf.ProtoMember(6, Name="num", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
  public float num;

  [global::ProtoBuf.ProtoMember(7, Name="nhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nhp;

  [global::ProtoBuf.ProtoMember(8, Name="mhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mhp;

  [global::ProtoBuf.ProtoMember(9, Name="sealHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int sealHp;

  [global::ProtoBuf.ProtoMember(10, Name="dmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool dmg;

  [global::ProtoBuf.ProtoMember(11, Name="tips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public EffectTipsType tips;

}

/// <summary>
/// count, target and complete are separate fields. Nothing in the message ties complete to count
/// reaching target, so each value arrives exactly as the sender set it.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComTeachTask {
  [global::ProtoBuf.ProtoMember(1, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id;

  [global::ProtoBuf.ProtoMember(2, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int count;

  [global::ProtoBuf.ProtoMember(3, Name="target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int target;

  [global::ProtoBuf.ProtoMember(4, Name="complete", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool complete;

}

/// <summary>
/// An empty tasks list writes nothing. An empty ComTeachTaskList and one whose sender never filled
/// tasks produce the same zero bytes.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComTeachTaskList {
  [global::ProtoBuf.ProtoMember(1, Name="tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ComTeachTask> tasks = new global::System.Collections.Generic.List<ComTeachTask>();

}

/// <summary>
/// Same two-int shape as ComGuide, with storyId at tag 2 where ComGuide has guideId. The bytes of
/// one parse as the other.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComStory {
  [global::ProtoBuf.ProtoMember(1, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id;

  [global::ProtoBuf.ProtoMember(2, Name="storyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int storyId;

}

/// <summary>
/// id and guideId are both varints. A message with both at 0 is empty on the wire.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComGuide {
  [global::ProtoBuf.ProtoMember(1, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id;

  [global::ProtoBuf.ProtoMember(2, Name="guideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int guideId;

}

/// <summary>
/// side, entryRid and playType come first, then the repeated BattleRole sub-messages. Each role has
/// its own length prefix, so the list can hold any number of roles, including none.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComCreateRoles {
  [global::ProtoBuf.ProtoMember(1, Name="side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int side;

  [global::ProtoBuf.ProtoMember(2, Name="entryRid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int entryRid;

  [global::ProtoBuf.ProtoMember(3, Name="playType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playType;

  [global::ProtoBuf.ProtoMember(4, Name="roles", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BattleRole> roles = new global::System.Collections.Generic.List<BattleRole>();

}

/// <summary>
/// Both strings are omitted when empty. A receiver cannot tell an empty effectName or nodePath from
/// one that was never set.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComPlayEffect {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="effectName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string effectName = "";

  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="nodePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string nodePath = "";

}

/// <summary>
/// reserve is the only field. At 0 the whole message encodes to zero bytes.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComEmitCountdown {
  [global::ProtoBuf.ProtoMember(1, Name="reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int reserve;

}

/// <summary>
/// type is sent as the varint of the EffectTipsType numeric value, and to is the target id.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComEffectTips {
  [global::ProtoBuf.ProtoMember(1, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public EffectTipsType type;

  [global::ProtoBuf.ProtoMember(2, Name="to", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int to;

}

/// <summary>
/// roles is packed, so n ids each below 128 cost n payload bytes plus one tag and one length byte.
/// The array can be null when none were received.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComChainEffect {
  [global::ProtoBuf.ProtoMember(1, IsPacked = true, Name="roles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int[] roles;

}

/// <summary>
/// value and curValue are separate ints. The contract does not require curValue to stay within
/// value.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComShieldInfo {
  [global::ProtoBuf.ProtoMember(1, Name="rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rid;

  [global::ProtoBuf.ProtoMember(2, Name="value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int value;

  [global::ProtoBuf.ProtoMember(3, Name="curValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int curValue;

}

/// <summary>
/// Shares rid and buffId at tags 1 and 2 with ComBuffSpecialEffect. A ComBuffEffect payload
/// therefore parses as a ComBuffSpecialEffect whose add is false.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComBuffEffect {
  [global::ProtoBuf.ProtoMember(1, Name="rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rid;

  [global::ProtoBuf.ProtoMember(2, Name="buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buffId;

}

/// <summary>
/// scene is a single string that is omitted when empty, so an empty ComSwitchScene is zero bytes.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComSwitchScene {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string scene = "";

}

/// <summary>
/// Uses the same ComSkillInfo list type as ComStartAction, addressed by to instead of from, at tag
/// 2.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComReplaceSkill {
  [global::ProtoBuf.ProtoMember(1, Name="to", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int to;

  [global::ProtoBuf.ProtoMember(2, Name="skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ComSkillInfo> skillInfo = new global::System.Collections.Generic.List<ComSkillInfo>();

}

/// <summary>
/// target (tag 4) is declared before aniName (tag 3). protobuf-net writes members by tag number, so
/// declaration order has no effect on the bytes.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComExtraEffect {
  [global::ProtoBuf.ProtoMember(1, Name="from", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int from;

  [global::ProtoBuf.ProtoMember(2, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id;

  [global::ProtoBuf.ProtoMember(4, IsPacked = true, Name="target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int[] target;

  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="aniName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string aniName = "";

}

/// <summary>
/// Two varint ints, from and id. Both at 0 give an empty message.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComTriggerPassive {
  [global::ProtoBuf.ProtoMember(1, Name="from", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int from;

  [global::ProtoBuf.ProtoMember(2, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id;

}

/// <summary>
/// socre is the field name as it stands, both in C# and in Name. The wire carries only tag 3, so a
/// C#-only rename leaves the encoding unchanged.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComUpdateScore {
  [global::ProtoBuf.ProtoMember(1, Name="groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int groupId;

  [global::ProtoBuf.ProtoMember(2, Name="grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int grade;

  [global::ProtoBuf.ProtoMember(3, Name="socre", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int socre;

}

/// <summary>
/// extraSocre and rate are plain ints. No relation between them is computed here.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComExtraScore {
  [global::ProtoBuf.ProtoMember(1, Name="extraSocre", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int extraSocre;

  [global::ProtoBuf.ProtoMember(2, Name="rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rate;

}

/// <summary>
/// stage and extraRate are ints with showStage as a bool between them at tag 2.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComExtraStage {
  [global::ProtoBuf.ProtoMember(1, Name="stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stage;

  [global::ProtoBuf.ProtoMember(2, Name="showStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool showStage;

  [global::ProtoBuf.ProtoMember(3, Name="extraRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int extraRate;

}

/// <summary>
/// Matches the first two tags of ComUpdateScore. A ComUpdateScore payload read as this type keeps
/// groupId and grade and skips tag 3 as unknown.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComInBattleMaxScore {
  [global::ProtoBuf.ProtoMember(1, Name="groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int groupId;

  [global::ProtoBuf.ProtoMember(2, Name="grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int grade;

}

/// <summary>
/// Extends the ComBuffEffect layout with add at tag 3. When add is false it is omitted and the
/// bytes match a ComBuffEffect.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComBuffSpecialEffect {
  [global::ProtoBuf.ProtoMember(1, Name="rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rid;

  [global::ProtoBuf.ProtoMember(2, Name="buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buffId;

  [global::ProtoBuf.ProtoMember(3, Name="add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool add;

}

/// <summary>
/// hp is a four-byte float while maxHp and sealHp are varint ints. Code comparing hp with maxHp
/// mixes float and int values.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ComSyncProperty {
  [global::ProtoBuf.ProtoMember(1, Name="rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rid;

  [global::ProtoBuf.ProtoMember(2, Name="hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
  public float hp;

  [global::ProtoBuf.ProtoMember(3, Name="maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int maxHp;

  [global::ProtoBuf.ProtoMember(4, Name="sealHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int sealHp;

}

/// <summary>
/// statistics (tag 4) is declared after tags 5 and 6. Wire order follows tag numbers, not
/// declaration order. state and finish use two different enum types, and timestamp is a 64-bit
/// varint.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBBuriedConItem {
  [global::ProtoBuf.ProtoMember(1, Name="conid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int conid;

  [global::ProtoBuf.ProtoMember(2, Name="state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BuriedItemState state;

  [global::ProtoBuf.ProtoMember(3, Name="value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int value;

  [global::ProtoBuf.ProtoMember(5, Name="finish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BuriedItemFinishState finish;

  [global::ProtoBuf.ProtoMember(6, Name="timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long timestamp;

  /// <summary>
  /// Strings cannot be packed. An n-element statistics list writes n separate tag-4 entries, one
  /// per string.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name="statistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<string> statistics = new global::System.Collections.Generic.List<string>();

}

/// <summary>
/// Groups condition records under one btype. DBBuried stores these as the values of its items map.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBBuriedItem {
  [global::ProtoBuf.ProtoMember(1, Name="btype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int btype;

  [global::ProtoBuf.ProtoMember(2, Name="condi", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DBBuriedConItem> condi = new global::System.Collections.Generic.List<DBBuriedConItem>();

}

/// <summary>
/// id and uid are strings omitted when empty. Tag 3 is unused, so items sits at tag 4.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBBuried {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";

  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  /// <summary>
  /// ProtoMap encodes the dictionary as repeated entry messages with the key at field 1 and the
  /// value at field 2, the layout of a protobuf map from int32 to DBBuriedItem.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name="items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public global::System.Collections.Generic.Dictionary<int, DBBuriedItem> items = new global::System.Collections.Generic.Dictionary<int, DBBuriedItem>();

}

/// <summary>
/// filter (tag 4, packed ints) is declared before statistics (tag 3). filter has no initializer and
/// can be null when absent.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class BuriedParam {
  [global::ProtoBuf.ProtoMember(1, Name="taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int taskType;

  [global::ProtoBuf.ProtoMember(2, Name="value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int value;

  [global::ProtoBuf.ProtoMember(4, IsPacked = true, Name="filter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int[] filter;

  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="statistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string statistics = "";

}

/// <summary>
/// Flattens one condition into a single record. btype is as in DBBuriedItem, and conid and value
/// are as in DBBuriedConItem. state is typed BuriedItemFinishState, like DBBuriedConItem.finish,
/// not BuriedItemState like its state field.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class ConIProgress {
  [global::ProtoBuf.ProtoMember(1, Name="btype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int btype;

  [global::ProtoBuf.ProtoMember(2, Name="conid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int conid;

  [global::ProtoBuf.ProtoMember(3, Name="value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int value;

  [global::ProtoBuf.ProtoMember(4, Name="target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int target;

  [global::ProtoBuf.ProtoMember(5, Name="state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public BuriedItemFinishState state;

}

/// <summary>
/// Has no members, so it always serializes to zero bytes. Only which message type is sent carries
/// meaning.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class BuriedInfoReq {
}

/// <summary>
/// Same shape as BuriedChangePush, a ConIProgress list under tag 1, so the bytes of either parse as
/// the other.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class BuriedInfoResp {
  [global::ProtoBuf.ProtoMember(1, Name="conitems", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ConIProgress> conitems = new global::System.Collections.Generic.List<ConIProgress>();

}

/// <summary>
/// conditions is a packed array of int ids. It can be null when the sender sets none.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class BuriedInquireProgressReq {
  [global::ProtoBuf.ProtoMember(1, IsPacked = true, Name="conditions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int[] conditions;

}

/// <summary>
/// The field is named conditions, as in the request, but here it is a list of ConIProgress
/// sub-messages. Request and response bytes are not interchangeable.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class BuriedInquireProgressResp {
  [global::ProtoBuf.ProtoMember(1, Name="conditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ConIProgress> conditions = new global::System.Collections.Generic.List<ConIProgress>();

}

/// <summary>
/// condiId uses tag 2 with no tag 1. It is a packed int array that can be null.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class BuriedCompleteCondiReq {
  [global::ProtoBuf.ProtoMember(2, IsPacked = true, Name="condiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int[] condiId;

}

/// <summary>
/// An empty response with no fields, always zero bytes.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class BuriedCompleteCondiResp {
}

/// <summary>
/// Each ConIProgress entry is written as its own length-delimited record under tag 1. An empty list
/// sends nothing.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class BuriedChangePush {
  [global::ProtoBuf.ProtoMember(1, Name="conitems", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ConIProgress> conitems = new global::System.Collections.Generic.List<ConIProgress>();

}

/// <summary>
/// Five strings at tags 1 to 5, each omitted when empty, then Group as an int and Burieds as a
/// repeated BuriedParam list at tag 7.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class Rpc_ModuleBuriedTriggerReq {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string Ip = "";

  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="UserSessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string UserSessionId = "";

  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string UserId = "";

  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="ServiceTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string ServiceTag = "";

  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="GatewayServiceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string GatewayServiceId = "";

  [global::ProtoBuf.ProtoMember(6, Name="Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int Group;

  [global::ProtoBuf.ProtoMember(7, Name="Burieds", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BuriedParam> Burieds = new global::System.Collections.Generic.List<BuriedParam>();

}

/// <summary>
/// No members, so it always encodes to zero bytes.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class Rpc_ModuleBuriedTriggerResp {
}

/// <summary>
/// The integral ints (tags 3 and 4) are declared before id and uid (tags 1 and 2). Bytes still
/// follow tag order.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBCanineRabbit {
  [global::ProtoBuf.ProtoMember(3, Name="rabbitintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rabbitintegral;

  [global::ProtoBuf.ProtoMember(4, Name="houndintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int houndintegral;

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";

  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  /// <summary>
  /// Each dictionary entry travels as its own key/value record, so a key mapped to false still
  /// arrives as a key even though the false value itself is not written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, Name="award", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public global::System.Collections.Generic.Dictionary<int, bool> award = new global::System.Collections.Generic.Dictionary<int, bool>();

}

/// <summary>
/// RandomPos is a bool, while RedType and Headstart are ints. All three are zero or false when
/// absent.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBCanineRabbitRules {
  [global::ProtoBuf.ProtoMember(1, Name="RandomPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool RandomPos;

  [global::ProtoBuf.ProtoMember(2, Name="RedType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int RedType;

  [global::ProtoBuf.ProtoMember(3, Name="Headstart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int Headstart;

}

/// <summary>
/// x and y are varint ints. Any negative coordinate costs ten bytes on the wire.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBCanineRabbitChess {
  [global::ProtoBuf.ProtoMember(1, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id;

  [global::ProtoBuf.ProtoMember(2, Name="stype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stype;

  [global::ProtoBuf.ProtoMember(3, Name="x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int x;

  [global::ProtoBuf.ProtoMember(4, Name="y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int y;

}

/// <summary>
/// info is a nested BaseUserInfo with no initializer, so it is null when the message lacks tag 1.
/// ctype, ready, score and the two integral fields are flat values.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBCanineRabbitRoomPlayer {
  [global::ProtoBuf.ProtoMember(1, Name="info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BaseUserInfo info;

  [global::ProtoBuf.ProtoMember(2, Name="ctype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ctype;

  [global::ProtoBuf.ProtoMember(3, Name="ready", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool ready;

  [global::ProtoBuf.ProtoMember(4, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int score;

  [global::ProtoBuf.ProtoMember(5, Name="rabbitintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rabbitintegral;

  [global::ProtoBuf.ProtoMember(6, Name="houndintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int houndintegral;

}

/// <summary>
/// rules, red and blue are single nested messages with no initializers, so each can be null. chess
/// starts as an empty list and gains one entry per received piece.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBCanineRabbitRoom {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="rid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string rid = "";

  [global::ProtoBuf.ProtoMember(2, Name="rules", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBCanineRabbitRules rules;

  [global::ProtoBuf.ProtoMember(3, Name="red", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBCanineRabbitRoomPlayer red;

  [global::ProtoBuf.ProtoMember(4, Name="blue", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBCanineRabbitRoomPlayer blue;

  [global::ProtoBuf.ProtoMember(5, Name="chess", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DBCanineRabbitChess> chess = new global::System.Collections.Generic.List<DBCanineRabbitChess>();

}

/// <summary>
/// Empty request, always zero bytes.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitInfoReq {
}

/// <summary>
/// info has no initializer and stays null when the response does not carry tag 1.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitInfoResp {
  [global::ProtoBuf.ProtoMember(1, Name="info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBCanineRabbit info;

}

/// <summary>
/// type is the only field, at tag 1.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitAwardReq {
  [global::ProtoBuf.ProtoMember(1, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type;

}

/// <summary>
/// awardmap has the same Dictionary of int to bool shape as DBCanineRabbit.award, but here it sits
/// at tag 2. award is a separate list of UserAtno entries at tag 3.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitAwardResp {
  [global::ProtoBuf.ProtoMember(1, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type;

  [global::ProtoBuf.ProtoMember(2, Name="awardmap", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public global::System.Collections.Generic.Dictionary<int, bool> awardmap = new global::System.Collections.Generic.Dictionary<int, bool>();

  [global::ProtoBuf.ProtoMember(3, Name="award", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<UserAtno> award = new global::System.Collections.Generic.List<UserAtno>();

}

/// <summary>
/// Only tag 2 is used, for stype. Tag 1 is absent.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitSingleOverReq {
  [global::ProtoBuf.ProtoMember(2, Name="stype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stype;

}

/// <summary>
/// The two integral ints match the names in DBCanineRabbit, at tags 1 and 2 here instead of 3 and
/// 4.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitSingleOverResp {
  [global::ProtoBuf.ProtoMember(1, Name="rabbitintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rabbitintegral;

  [global::ProtoBuf.ProtoMember(2, Name="houndintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int houndintegral;

}

/// <summary>
/// servicePath is omitted when empty. room can be null when absent, and countdown is a varint int.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitGameReadyPush {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="servicePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string servicePath = "";

  [global::ProtoBuf.ProtoMember(2, Name="room", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBCanineRabbitRoom room;

  [global::ProtoBuf.ProtoMember(3, Name="countdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int countdown;

}

/// <summary>
/// roomid is the only field and is omitted when empty.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitLoadCompleteReq {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";

}

/// <summary>
/// Shares roomid at tag 1 with the request and adds issucc at tag 2. A false issucc is not written.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitLoadCompleteResp {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";

  [global::ProtoBuf.ProtoMember(2, Name="issucc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool issucc;

}

/// <summary>
/// Both strings are omitted when empty, so an empty currplayer and an absent one look the same.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitGameStartPush {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";

  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="currplayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string currplayer = "";

}

/// <summary>
/// chess is a single nested DBCanineRabbitChess at tag 2 and can be null when absent.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitHandleReq {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";

  [global::ProtoBuf.ProtoMember(2, Name="chess", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBCanineRabbitChess chess;

}

/// <summary>
/// Empty response with no fields.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitHandleResp {
}

/// <summary>
/// Adds uid at tag 2, which moves chess to tag 3. A CanineRabbitHandleReq payload read as this type
/// would not fill chess.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitGameHandlePush {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";

  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  [global::ProtoBuf.ProtoMember(3, Name="chess", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBCanineRabbitChess chess;

}

/// <summary>
/// iswin is a bool, so a false value is omitted and reads back as false.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitWinReq {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="roomid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string roomid = "";

  [global::ProtoBuf.ProtoMember(2, Name="iswin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool iswin;

}

/// <summary>
/// Empty response with no fields.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitWinResp {
}

/// <summary>
/// red and blue reuse DBCanineRabbitRoomPlayer from the room message and can each be null when
/// absent. admitdefeat is a bool at tag 2.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CanineRabbitGameOverPush {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="winuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string winuid = "";

  [global::ProtoBuf.ProtoMember(2, Name="admitdefeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool admitdefeat;

  [global::ProtoBuf.ProtoMember(3, Name="red", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBCanineRabbitRoomPlayer red;

  [global::ProtoBuf.ProtoMember(4, Name="blue", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBCanineRabbitRoomPlayer blue;

}

/// <summary>
/// Combines strings, ints, a long weektime, a map of int to bool at tag 11 and a packed double
/// array at tag 12.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBCaptureSheep {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string name = "";

  [global::ProtoBuf.ProtoMember(3, Name="lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lv;

  [global::ProtoBuf.ProtoMember(4, Name="sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int sex;

  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="skin", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string skin = "";

  [global::ProtoBuf.ProtoMember(6, Name="dan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int dan;

  [global::ProtoBuf.ProtoMember(7, Name="integral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int integral;

  [global::ProtoBuf.ProtoMember(8, Name="weekintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int weekintegral;

  /// <summary>
  /// IsRequired is false by default in ProtoMember, so defmts behaves like the neighbouring strings
  /// that state it: omitted when empty, and read back as "" when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, Name="defmts", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string defmts = "";

  [global::ProtoBuf.ProtoMember(10, Name="weektime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long weektime;

  [global::ProtoBuf.ProtoMember(11, Name="weekreward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::ProtoBuf.ProtoMap]
  public global::System.Collections.Generic.Dictionary<int, bool> weekreward = new global::System.Collections.Generic.Dictionary<int, bool>();

  /// <summary>
  /// FixedSize packed doubles take eight bytes each. For example, three values give a 24-byte
  /// payload plus one tag and one length byte. The array can be null when absent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(12, IsPacked = true, Name="loc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
  public double[] loc;

}

/// <summary>
/// Fifteen flat fields with no nested messages. scores and showscores are separate ints, and this
/// contract does not derive either one from the other.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CaptureSheepRaceMember {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string uid = "";

  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string name = "";

  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="skin", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string skin = "";

  [global::ProtoBuf.ProtoMember(4, Name="sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int sex;

  [global::ProtoBuf.ProtoMember(5, Name="dan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int dan;

  [global::ProtoBuf.ProtoMember(6, Name="integral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int integral;

  [global::ProtoBuf.ProtoMember(7, Name="changeintegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int changeintegral;

  [global::ProtoBuf.ProtoMember(8, Name="isai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public bool isai;

  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="mount", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string mount = "";

  [global::ProtoBuf.ProtoMember(10, Name="mlv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mlv;

  [global::ProtoBuf.ProtoMember(11, Name="maxhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int maxhp;

  [global::ProtoBuf.ProtoMember(12, Name="currhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currhp;

  [global::ProtoBuf.ProtoMember(13, Name="scores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int scores;

  [global::ProtoBuf.ProtoMember(14, Name="showscores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int showscores;

  [global::ProtoBuf.ProtoMember(15, Name="dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int dodge;

}

/// <summary>
/// Tags 2 and 5 are unused. redmember and bulemember start as empty lists, and each received member
/// is appended to the matching list.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class DBCaptureSheepRace {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string id = "";

  [global::ProtoBuf.ProtoMember(3, Name="rtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public CaptureSheepRaceType rtype;

  [global::ProtoBuf.ProtoMember(4, Name="trackid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int trackid;

  [global::ProtoBuf.ProtoMember(6, Name="redmember", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<CaptureSheepRaceMember> redmember = new global::System.Collections.Generic.List<CaptureSheepRaceMember>();

  [global::ProtoBuf.ProtoMember(7, Name="bulemember", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<CaptureSheepRaceMember> bulemember = new global::System.Collections.Generic.List<CaptureSheepRaceMember>();

}

[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CapturesheepInfoReq {
}

[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CapturesheepInfoResp {
  [global::ProtoBuf.ProtoMember(1, Name="info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBCaptureSheep info;

}

[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CapturesheepChangeMtsReq {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="mid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string mid = "";

}

[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CapturesheepChangeMtsResp {
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="mid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string mid = "";

}

/// <summary>
/// rtype is sent as the varint of its CaptureSheepRaceType value, with trackid at tag 2.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CapturesheepMatcheReq {
  [global::ProtoBuf.ProtoMember(1, Name="rtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public CaptureSheepRaceType rtype;

  [global::ProtoBuf.ProtoMember(2, Name="trackid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int trackid;

}

/// <summary>
/// race has no initializer, so it is null when tag 2 is absent. matchetime is a varint int.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CapturesheepMatcheResp {
  [global::ProtoBuf.ProtoMember(1, Name="matchetime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int matchetime;

  [global::ProtoBuf.ProtoMember(2, Name="race", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public DBCaptureSheepRace race;

}

/// <summary>
/// id is the only field. At 0 the request encodes to zero bytes.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CapturesheepUseItemReq {
  [global::ProtoBuf.ProtoMember(1, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id;

}

/// <summary>
/// Empty response with no fields.
/// </summary>
[global::System.Serializable]
[global::ProtoBuf.ProtoContract()]
public class CapturesheepUseItemResp {
}

#endregion
#pragma warning restore 1591, 0612, 3021
