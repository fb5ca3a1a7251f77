namespace cfg.TEnum {
/** 礼包类型 */
public enum EGiftPackType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Recruit = 1, // 召唤礼包
    LimitedTime = 2, // 限时礼包
}
}
