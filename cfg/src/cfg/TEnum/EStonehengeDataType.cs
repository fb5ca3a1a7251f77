namespace cfg.TEnum {
/** 石阵武魂对黯背类型 */
public enum EStonehengeDataType
{
    /// <summary>
    /// 0 means no extra requirement.
    /// </summary>
    NotAdditionalRequirement = 0, //无额外要求
    AdditionalRequirement = 1 //对特定属性的武魂造成额外伤害
}
}
