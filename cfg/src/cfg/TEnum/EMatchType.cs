namespace cfg.TEnum {
/** 赛程规则 */
public enum EMatchType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Convention = 1, //大会赛程
    Rank = 2, //排名赛
}
}
