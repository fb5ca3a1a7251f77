namespace cfg.TEnum {
/** 红点压栈类型 */
public enum ERedMsgType
{
    /// <summary>
    /// 0 means nothing is pushed.
    /// </summary>
    None = 0, // 无
    Client = 1, // 本地监听
    Server = 2, // 服务端同步
}
}
