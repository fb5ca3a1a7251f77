namespace cfg.TEnum {
/** 召唤池类型 */
public enum EDrawcardPoolType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Hostile = 1, //对敌武魂
    Neutrality = 2// 中立武魂
}
}
