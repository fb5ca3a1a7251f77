namespace cfg.Game
{
/// <summary>
/// Kinds a buff belongs to; a buff's Effect list holds several. Values stay below 20, since
/// FightRandBuffSkill tells them from BuffType values by that.
/// </summary>
public enum BuffEffectType
{
    DebuffCount = 1, // 计入减益数
    Benefit = 2, // 收益
    BuffCount = 3, // 计入增益数
    GAIN = 4, // 增益
    Stun = 5, // 眩晕
    Silence = 6, // 沉默
    IsSleep = 7, // 睡眠
    dot_immunity = 8, // 免疫持续伤害
    global_disable = 9, // 全局禁用
    BET_SHIELD = 10, // 护盾
    BE_SeriousWound = 11, // 重伤
    Control = 12, // 控制
}
}
