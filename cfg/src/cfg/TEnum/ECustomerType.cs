namespace cfg.TEnum {
/** 创建顾客类型 */
public enum ECustomerType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Equip = 1, // 发起装备询问
    Suit = 2, // 发起套装询问
    Event = 3, // 调用指定顾客模型
    Sell = 4, // 武魂武器配送
}
}
