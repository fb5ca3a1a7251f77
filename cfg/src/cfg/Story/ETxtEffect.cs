namespace cfg.Story
{
/** 对话框特效类型 */
public enum ETxtEffect
{
    /// <summary>
    /// 0 means no text effect.
    /// </summary>
    None = 0, // 无
    DialogShake = 1, // 对话框震动
    LensShake = 2, // 镜头震动
    PlayEffect = 3, // 播放特效
    UIEffect = 4, // UI事件
    BlackScreen = 5, // 扩散黑屏
    OnlyPlayEffect = 6, // 仅播特效
}
}
