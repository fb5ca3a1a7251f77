namespace cfg.TEnum {
/** 主线任务章节类型 */
public enum EMainLineChapterType
{
    /// <summary>
    /// 0 marks the main line.
    /// </summary>
    Main = 0,      // 主线任务
    Branchline = 1,      // 支线任务
}
}
