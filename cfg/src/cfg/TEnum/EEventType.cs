namespace cfg.TEnum {
/** 格子事件限定 */
public enum EEventType
{
    /// <summary>
    /// 0 marks a one-time event.
    /// </summary>
    Disposable = 0, //一次性事件
    Recycling = 1 //循环或随机事件
}
}
