namespace cfg.TEnum {
/** 坐骑类型 */
public enum EMountType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Eggs    = 1,     // 凤蛋
    Young   = 2,    // 小凤凰
    Accomplish  = 3, // 飞凤
}
}
