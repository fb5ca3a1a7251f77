namespace cfg.TEnum {
/** 武魂升级驿站事件类型 */
public enum EHeroUpStoryType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Story = 1,    // 剧情
    Fight = 2,    // 战斗
    Box = 3,    // 宝箱
    Portal = 4,    // 传送门
    Hide = 5,    // 隐藏
}
}
