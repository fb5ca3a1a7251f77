namespace cfg.TEnum {
/** 动态选择类型  */
public enum ETrendChoseType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Answer = 1,//问答
    Cooking = 2,//烹饪
    Stake = 3,//拼桩
}
}
