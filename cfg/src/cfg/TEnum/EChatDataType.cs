namespace cfg.TEnum {
/** 田野对话数据类型 */
public enum EChatDataType
{
    /// <summary>
    /// The value 2 is not used; Two is 3 and Three is 4.
    /// </summary>
    Null = 0, // 空
    One = 1, // 选择一名或选择多名
    Two = 3, // 触发引导
    Three = 4, // 传入参数
}
}
