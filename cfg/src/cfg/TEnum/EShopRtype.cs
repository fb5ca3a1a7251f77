namespace cfg.TEnum {
/** 商店刷新类型 */
public enum EShopRtype
{
    /// <summary>
    /// -1 means the shop never refreshes.
    /// </summary>
    NotRefresh = -1, // 不刷新
    TimeRefresh = 1, // 时间
    DayRefresh = 2, // 每日
    WeekRefresh = 3, // 每周
    MonthRefresh = 4, // 每月
}
}
