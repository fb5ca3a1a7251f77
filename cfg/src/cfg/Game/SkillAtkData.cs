/*
 * Represents one skill at one level. It is read field by field from a ByteBuf and includes flags,
 * display text, targeting data, a nested ChildSkills bean and several id lists. Resolve forwards
 * only to ChildSkill. TranslateText localizes Name and Desc through their keys and lets ChildSkill
 * translate its own content.
 */
namespace cfg.Game
{


public sealed class SkillAtkData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Id and Level come first and together form the key SkillAtk indexes by. Every read advances
    /// the buffer, so the sequence here must stay in step with the data.
    /// </summary>
    public SkillAtkData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Level = _buf.ReadInt();
        MaxLV = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);UnavailablePlayTypes = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); UnavailablePlayTypes.Add(__e0);}}
        // Before this, UnavailablePlayTypes is read as a count-prefixed int list capped at
        // _buf.Size. SkillFlag and EffectFlag are each cast to SkillFlagType without validation.
        SkillFlag = (SkillFlagType)_buf.ReadInt();
        EffectFlag = (SkillFlagType)_buf.ReadInt();
        Priority = _buf.ReadInt();
        // The localization key is read before the default Name text.
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Ico = _buf.ReadString();
        CorrectPos = _buf.ReadInt();
        // IsMelee is stored as an int, so any value from the data is kept.
        IsMelee = _buf.ReadInt();
        Act = _buf.ReadString();
        Type = _buf.ReadInt();
        CD = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Where = new System.Collections.Generic.List<string>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { string __e0;  __e0 = _buf.ReadString(); Where.Add(__e0);}}
        Target = _buf.ReadInt();
        // ChildSkill is read in place by its own deserializer, which consumes its fields before
        // the PassSkill count is read.
        ChildSkill = ChildSkills.DeserializeChildSkills(_buf);
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);PassSkill = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); PassSkill.Add(__e0);}}
        // The key comes before the default Desc text, just as for Name.
        Desc_l10n_key = _buf.ReadString();
        Desc = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Buffid = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt(); Buffid.Add(__e0);}}
        // Buffid is read before Map, the last field of the row.
        Map = _buf.ReadString();
    }

    public static SkillAtkData DeserializeSkillAtkData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.SkillAtkData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 等级
    /// </summary>
    public int Level { get; private set; }
    /// <summary>
    /// MaxLV算LV几
    /// </summary>
    public int MaxLV { get; private set; }
    /// <summary>
    /// 不可用玩法类型
    /// </summary>
    public System.Collections.Generic.List<int> UnavailablePlayTypes { get; private set; }
    /// <summary>
    /// 技能主Flag
    /// </summary>
    public Game.SkillFlagType SkillFlag { get; private set; }
    /// <summary>
    /// 行动效果Flag
    /// </summary>
    public Game.SkillFlagType EffectFlag { get; private set; }
    /// <summary>
    /// 优先级
    /// </summary>
    public int Priority { get; private set; }
    /// <summary>
    /// 名字
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// Get-only, fixed by the constructor and used as the translator key for Name.
    /// </summary>
    public string Name_l10n_key { get; }
    /// <summary>
    /// 图标
    /// </summary>
    public string Ico { get; private set; }
    /// <summary>
    /// 修正位置
    /// </summary>
    public int CorrectPos { get; private set; }
    /// <summary>
    /// 是否近战
    /// </summary>
    public int IsMelee { get; private set; }
    /// <summary>
    /// 行为
    /// </summary>
    public string Act { get; private set; }
    /// <summary>
    /// 技能类型,能否作为后起技能
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 前后cd
    /// </summary>
    public int CD { get; private set; }
    /// <summary>
    /// 释放的位置
    /// </summary>
    public System.Collections.Generic.List<string> Where { get; private set; }
    /// <summary>
    /// 影响目标
    /// </summary>
    public int Target { get; private set; }
    /// <summary>
    /// 关联技能
    /// </summary>
    public Game.ChildSkills ChildSkill { get; private set; }
    /// <summary>
    /// 被动技能
    /// </summary>
    public System.Collections.Generic.List<int> PassSkill { get; private set; }
    /// <summary>
    /// 描述
    /// </summary>
    public string Desc { get; private set; }
    public string Desc_l10n_key { get; }
    /// <summary>
    /// BuffId
    /// </summary>
    public System.Collections.Generic.List<int> Buffid { get; private set; }
    /// <summary>
    /// 技能释放时候对应的地图区域
    /// </summary>
    public string Map { get; private set; }
    public const int __ID__ = -1737392307;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The ?. guards the nested bean. The id lists such as PassSkill and Buffid are not
        // resolved here.
        ChildSkill?.Resolve(_tables);
    }

    /// <summary>
    /// Translates Name and Desc with their own keys, and ChildSkill translates whatever it carries
    /// in between. Each call replaces the property with the translator's return value.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        ChildSkill?.TranslateText(translator);
        Desc = translator(Desc_l10n_key, Desc);
    }

    public override string ToString()
    {
        // ChildSkill is appended through its own ToString. A null ChildSkill appends nothing, as
        // with any null in string concatenation.
        return "{ "
        + "Id:" + Id + ","
        + "Level:" + Level + ","
        + "MaxLV:" + MaxLV + ","
        + "UnavailablePlayTypes:" + Bright.Common.StringUtil.CollectionToString(UnavailablePlayTypes) + ","
        + "SkillFlag:" + SkillFlag + ","
        + "EffectFlag:" + EffectFlag + ","
        + "Priority:" + Priority + ","
        + "Name:" + Name + ","
        + "Ico:" + Ico + ","
        + "CorrectPos:" + CorrectPos + ","
        + "IsMelee:" + IsMelee + ","
        + "Act:" + Act + ","
        + "Type:" + Type + ","
        + "CD:" + CD + ","
        + "Where:" + Bright.Common.StringUtil.CollectionToString(Where) + ","
        + "Target:" + Target + ","
        + "ChildSkill:" + ChildSkill + ","
        + "PassSkill:" + Bright.Common.StringUtil.CollectionToString(PassSkill) + ","
        + "Desc:" + Desc + ","
        + "Buffid:" + Bright.Common.StringUtil.CollectionToString(Buffid) + ","
        + "Map:" + Map + ","
        + "}";
    }
}

}
