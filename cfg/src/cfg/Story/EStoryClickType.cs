namespace cfg.Story
{
/** 剧情点击类型 */
public enum EStoryClickType
{
    /// <summary>
    /// The values start at 0 with the normal click.
    /// </summary>
    ClickNext = 0, // 普通点击
    LongPress = 1, // 长按
    ClickNextUI = 2, // 在剧情的背景上点击
}
}
