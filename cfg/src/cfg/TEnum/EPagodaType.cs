namespace cfg.TEnum {
/*** 塔类型 */
public enum EPagodaType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Ordinary = 1, // 普通
    Season = 2, // 赛季
}
}
