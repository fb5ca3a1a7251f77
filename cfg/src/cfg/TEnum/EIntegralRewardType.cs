namespace cfg.TEnum {
/** 活动奖励类型 */
public enum EIntegralRewardType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Rating = 1,   // 职级奖
    Accumulate = 2,   // 累计奖
}
}
