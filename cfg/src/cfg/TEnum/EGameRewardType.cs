namespace cfg.TEnum {
/** 活动奖励领取类型 */
public enum EGameRewardType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Week = 1, // 每周
    History = 2, // 历史
}
}
