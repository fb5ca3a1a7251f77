namespace cfg.TEnum {
/** 装备副本类型 */
public enum ECopyType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Equip = 1,//装备
    Weapons = 2,//武器
    Jewelry = 3,//饰品
    Experience = 4,//经验
    Hunting = 5,//狩猎
}
}
