namespace cfg.TEnum {
/** buff类型 */
public enum EStonehengeBuffType
{
    /// <summary>
    /// 999 marks environment buffs and is kept apart from the others.
    /// </summary>
    Output = 1,//输出
    Defense = 2,//防御
    Auxiliary = 3,//辅助
    Control = 4,//控制
    Negative = 5,//负面
    Environment = 999,//环境
}
}
