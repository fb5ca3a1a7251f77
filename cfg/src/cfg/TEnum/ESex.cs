namespace cfg.TEnum {
public enum ESex
{
    /// <summary>
    /// 0 means no sex is set.
    /// </summary>
    None = 0, // 无
    Male = 1, //男
    Female = 2, //女
}
}
