namespace cfg.TEnum {
/** 积分Boss类型 */
public enum EIntegralBossType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Difficulty = 1,   //职级关卡
    Event = 2,   //活动关卡
}
}
