namespace cfg.TEnum {
/** 玩家动画运动模式 */
public enum EPlayerMoveType
{
    /// <summary>
    /// Codes start at 0.
    /// </summary>
    Ground = 0, // 地面
    Aerial = 1, // 空中
}
}
