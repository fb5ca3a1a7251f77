namespace cfg.TEnum {
/** 引导类型 */
public enum EGuideType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Bubble = 1, // 头顶气泡
    Jump = 2, // 一键直达
    Click = 3, // 手指引导
    Story = 4, // 剧情指引
    Rocker = 5, // 摇杆指引
}
}
