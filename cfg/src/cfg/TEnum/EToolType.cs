namespace cfg.TEnum {
/** 烹饪良方类型 */
public enum EToolType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Probability  = 1,//概率类型
    Price = 2,//价格类型
    Temperature = 3,//火候类型
    CustomerCount  = 4,//客人数量
    EquipCount   = 5,//装备数量
}
}
