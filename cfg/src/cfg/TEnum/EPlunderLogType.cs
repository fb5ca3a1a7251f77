namespace cfg.TEnum {
/** 收获点战斗日志类型 */
public enum EPlunderLogType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Start = 1,    // 开始战斗
    End = 2,    // 结束战斗
    Victory = 3,    // 胜利
    Fail = 4,    // 失败
}
}
