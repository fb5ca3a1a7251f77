namespace cfg.TEnum {
/** 加成组 */
public enum EAddGroup
{
    /// <summary>
    /// The values start at 1.
    /// </summary>
    All = 1,//全体 （0.5，-0.3，0.2）
    Appoint = 2,//指定
}
}
