namespace cfg.TEnum {
/**历练任务类型*/
public enum EVentureType
{
    /// <summary>
    /// 0 means no venture type.
    /// </summary>
    None = 0,//无
    Model = 1,//场景
    UI = 2,//UI
}
}
