namespace cfg.TEnum {
/** UI完全类型 */
public enum EUIFullType
{
    /// <summary>
    /// -1 means not full screen, which is a separate code from 0.
    /// </summary>
    None = -1,   // 不是满屏
    NonFullScreen = 0,   // 非满屏UI
    FullScreen = 1,   // 满屏UI 自动隐藏其他UI
    FullScreenNot = 2,   // 满屏UI 不会隐藏其他UI
    FullScreenNotScene = 3, // 满屏UI 不会隐藏Root层UI
}
}
