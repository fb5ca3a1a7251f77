namespace cfg.TEnum {
/** 成就校验方式 */
public enum ECheckType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Server = 1,   // 接收奖励时校验
    Client = 2,   // 达成时校验
}
}
