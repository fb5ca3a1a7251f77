namespace cfg.TEnum {
/** 题库类型 */
public enum EAskLibraryType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Radio = 1, //[radio]答案（选项）
    Multiple = 2, //[radio]答案（内容）
}
}
