namespace cfg.TEnum {
/** 登记类型 */
public enum EArenaOpenType
{
    /// <summary>
    /// This is the only open type, at 0.
    /// </summary>
    Lv = 0, // 等级达到
}
}
