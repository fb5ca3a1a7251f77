namespace cfg.Game
{
public enum SkillFlagType
{
    /// <summary>
    /// Normal is 1 because it follows None, and Passivity is set again to 2, so the explicit values
    /// stay in order.
    /// </summary>
    None = 0, // 无
    Normal , // 普通攻击
    Passivity = 2, // 被动技能
    Active , // 主动技能
    Anger , // 大招
    Single , // 单体技能
    AOE , // 群攻技能
    Control , // 控制
    Tre , // 治疗
    Debuff , // 抑制
    Buff , // 增益
}
}
