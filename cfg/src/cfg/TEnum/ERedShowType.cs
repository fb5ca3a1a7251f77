namespace cfg.TEnum {
/** 红点展示类型 */
public enum ERedShowType
{
    /// <summary>
    /// 0 means the default display.
    /// </summary>
    Default = 0,
    Num = 1, //数值
    Img = 2, //图片
}
}
