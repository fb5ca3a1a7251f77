namespace cfg.TEnum {
/** 关卡颜色类型 */
public enum EStageColor
{
    /// <summary>
    /// 0 means the default color.
    /// </summary>
    Default = 0,    // 默认
    Green = 1,    // 绿
    Purple = 2,    // 紫
    Red = 3,    // 红
}
}
