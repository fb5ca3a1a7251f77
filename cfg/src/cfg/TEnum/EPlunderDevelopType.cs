namespace cfg.TEnum {
/** 收获点发展的类型 */
public enum EPlunderDevelopType
{
    /// <summary>
    /// The refresh and value codes are in the 100s, while Buff is 1.
    /// </summary>
    RefreshTimes = 101,//刷新次数
    Num   = 102,//数值加成
    Buff  = 1,//增益类型
}
}
