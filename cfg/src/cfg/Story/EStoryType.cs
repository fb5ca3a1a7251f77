namespace cfg.Story
{
/** 旁白类型 */
public enum EStoryType
{
    /// <summary>
    /// 0 means no narration type.
    /// </summary>
    None = 0, // 无
    ShowSpider = 1, // 显示蜘蛛
    HidePlayer = 2, // 隐藏角色
    Aside = 3, // 旁白
    HideBlackPlayer = 4, // 隐藏 角色 和 黑幕
}
}
