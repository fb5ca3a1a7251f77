namespace cfg.TEnum {
/** 通行证任务刷新类型 */
public enum EPassCheckTaskType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    DayRefresh = 1, // 每天刷新
    WeekRefresh = 2, // 每周刷新
    NotRefresh = 3, // 不刷新
}
}
