namespace cfg.TEnum {
/** 红点识别类型 */
public enum ERedCountType
{
    /// <summary>
    /// Codes start at 0.
    /// </summary>
    Strong = 0,//强提示
    Weak = 1,//弱提示
}
}
