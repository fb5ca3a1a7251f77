/*
 * Holds one weapon-skill row read from a ByteBuf. It contains ids tying it to a skill group and a
 * sub-skill, a trigger type, a localized name and description, four int lists, and two trailing
 * ints. TranslateText replaces Name and Describe using the keys read beside them. Resolve is empty
 * because the ids stay plain ints and are not linked to other rows.
 */
namespace cfg.Game
{
	 
/// <summary>
/// 武器技能表
/// </summary>
public sealed class TDWeaponSkillData : Bright.Config.BeanBase 
{
	/// <summary>
	/// All reads follow the serialized layout. Each localization key precedes its text, and
	/// TargetBuffId sits between the first two lists and the last two.
	/// </summary>
	public TDWeaponSkillData(Bright.Serialization.ByteBuf _buf) 
	{
		SkillId = _buf.ReadInt();
		SkillGroup = _buf.ReadInt();
		SubSkillId = _buf.ReadInt();
		SkillTriggerType = _buf.ReadInt();
		Icon = _buf.ReadString();
		Name_l10n_key = _buf.ReadString();
		Name = _buf.ReadString();
		Describe_l10n_key = _buf.ReadString();
		Describe = _buf.ReadString();
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Skilltype = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Skilltype.Add(_e);}}
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Value = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Value.Add(_e);}}
		// Skilltype and Value above, and SelfBuff and TargetBuff below, each set n to the smaller
		// of their stored count and _buf.Size. That n is both the list capacity and the number of
		// ints read, and a count of 0 gives an empty list, never null.
		TargetBuffId = _buf.ReadInt();
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);SelfBuff = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); SelfBuff.Add(_e);}}
		{ int n = System.Math.Min(_buf.ReadSize(), _buf.Size);TargetBuff = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); TargetBuff.Add(_e);}}
		// Maxlv and Pro are read after all four lists. If any list reads the wrong number of ints,
		// these two fields are misaligned as well.
		Maxlv = _buf.ReadInt();
		Pro = _buf.ReadInt();
	}

	public static TDWeaponSkillData DeserializeTDWeaponSkillData(Bright.Serialization.ByteBuf _buf)
	{
		return new Game.TDWeaponSkillData(_buf);
	}

	/// <summary>
	/// SkillId is the key TDWeaponSkill indexes by, so it must be unique across the table.
	/// </summary>
	public int SkillId { get; private set; }
	/// <summary>
	/// 技能组id，即基础技能id 技能升级用
	/// </summary>
	public int SkillGroup { get; private set; }
	/// <summary>
	/// 子技能Id
	/// </summary>
	public int SubSkillId { get; private set; }
	/// <summary>
	/// 技能触发类型（1-提升武器技能 2-提升背包技能 3-提升武器属性 4-提升背包属性 5-传送门武器切换 6-传送门武器升级 7-幽灵船奖励 8-幽灵船遗物升级 9-幽灵船遗物切换 10-幽灵船药剂切换 11-幽灵船药剂升级 12-深渊技能切换 13-深渊遗物切换 14-深渊药剂购买 15-深渊特权购买)
	/// </summary>
	public int SkillTriggerType { get; private set; }
	/// <summary>
	/// 图标
	/// </summary>
	public string Icon { get; private set; }
	/// <summary>
	/// 技能名称
	/// </summary>
	public string Name { get; private set; }
	/// <summary>
	/// Get-only and set once in the constructor, so TranslateText can still use the original key
	/// after Name changes.
	/// </summary>
	public string Name_l10n_key { get; }
	/// <summary>
	/// 描述
	/// </summary>
	public string Describe { get; private set; }
	public string Describe_l10n_key { get; }
	/// <summary>
	/// 技能类型
	/// </summary>
	public System.Collections.Generic.List<int> Skilltype { get; private set; }
	/// <summary>
	/// 技能加成值
	/// </summary>
	public System.Collections.Generic.List<int> Value { get; private set; }
	/// <summary>
	/// 目标Id
	/// </summary>
	public int TargetBuffId { get; private set; }
	/// <summary>
	/// 技能参数
	/// </summary>
	public System.Collections.Generic.List<int> SelfBuff { get; private set; }
	/// <summary>
	/// 触发时
	/// </summary>
	public System.Collections.Generic.List<int> TargetBuff { get; private set; }
	/// <summary>
	/// 当前最大等级
	/// </summary>
	public int Maxlv { get; private set; }
	public int Pro { get; private set; }
	
	/// <summary>
	/// GetTypeId returns this constant to identify the bean type.
	/// </summary>
	public const int __ID__ = 1713396595;
	public override int GetTypeId() => __ID__;

	public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
	}

	public void TranslateText(System.Func<string, string, string> translator)
	{
	    // Each text becomes translator(key, current text). A second call would pass the translated
	    // text as the fallback.
	    Name = translator(Name_l10n_key, Name);
	    Describe = translator(Describe_l10n_key, Describe);
	}

   	public override string ToString()
	{
		// The four lists are printed with StringUtil.CollectionToString, and the l10n keys are
		// omitted.
		return "{ "
			+ "SkillId:" + SkillId + ","
			+ "SkillGroup:" + SkillGroup + ","
			+ "SubSkillId:" + SubSkillId + ","
			+ "SkillTriggerType:" + SkillTriggerType + ","
			+ "Icon:" + Icon + ","
			+ "Name:" + Name + ","
			+ "Describe:" + Describe + ","
			+ "Skilltype:" + Bright.Common.StringUtil.CollectionToString(Skilltype) + ","
			+ "Value:" + Bright.Common.StringUtil.CollectionToString(Value) + ","
			+ "TargetBuffId:" + TargetBuffId + ","
			+ "SelfBuff:" + Bright.Common.StringUtil.CollectionToString(SelfBuff) + ","
			+ "TargetBuff:" + Bright.Common.StringUtil.CollectionToString(TargetBuff) + ","
			+ "Maxlv:" + Maxlv + ","
			+ "Pro:" + Pro + ","
		+ "}";
	}
}
}
