namespace cfg.TEnum {
/** 触发类型 */
public enum ETriggerType
{
    /// <summary>
    /// 0 means no trigger.
    /// </summary>
    None = 0,//无
    Box = 1,//箱子
}
}
