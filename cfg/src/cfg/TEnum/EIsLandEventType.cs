namespace cfg.TEnum {
/** 乐园事件类型 */
public enum EIsLandEventType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Story = 1,    // 剧情
    Box = 2,    // 宝箱
    Fight = 3,    // 战斗
    Make = 4,    // 制作
}
}
