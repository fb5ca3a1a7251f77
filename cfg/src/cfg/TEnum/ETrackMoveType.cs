namespace cfg.TEnum {
/** 轨道区域运动模式 */
public enum ETrackMoveType
{
    /// <summary>
    /// Codes start at 0.
    /// </summary>
    Accelerate = 0, // 加速
    Moderate = 1, // 匀速
    Restore = 2, // 变回初始
    ContinuousAccelerate = 3, // 持续加速
    ContinuousModerate = 4, // 持续匀速
}
}
