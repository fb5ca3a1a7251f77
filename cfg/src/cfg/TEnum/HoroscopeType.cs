namespace cfg.TEnum {
/** 运势类型 */
public enum HoroscopeType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Horoscope = 1, // 运势
    IslandHoroscope = 2, // 海岛运势
}
}
