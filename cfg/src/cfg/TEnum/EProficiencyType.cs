namespace cfg.TEnum {
/** 熟练度类型 */
public enum EProficiencyType
{
    /// <summary>
    /// 0 means no proficiency.
    /// </summary>
    None        = 0,
    Temperature = 1, //火候
    Material    = 2, //食材
    Drawing     = 3, //绘制
    Suit        = 4, //配方
    Sell        = 5, //售卖
}
}
