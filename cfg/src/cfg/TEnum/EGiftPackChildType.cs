namespace cfg.TEnum {
/** 礼包礼包子类型 */
public enum EGiftPackChildType
{
    /// <summary>
    /// Child codes sit in the 100s.
    /// </summary>
    RecruitDay = 101, // 召唤日礼包
    RecruitExchange = 102, // 召唤兑换礼包
    RecruitPay = 103, // 召唤付费礼包
    LimitedTime = 104, // 限时礼包
}
}
