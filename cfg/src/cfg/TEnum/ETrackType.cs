namespace cfg.TEnum {
/** 大富翁轨道类型 */
public enum ETrackType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Normal = 1,//普通
    Guide = 2,//指引
    Speed = 3,//加速
}
}
