namespace cfg.Task {
/** 展示模式 */
public enum EShowMode
{
    /// <summary>
    /// 0 shows all.
    /// </summary>
    ALL = 0, // 所有
    Single = 1 // 只有一个
}
}
