namespace cfg.TEnum {
/** 装备位置 */
public enum EEquipPos
{
    /// <summary>
    /// -1 stands for all slots; Zero and Seven share the weapon comment but are separate codes.
    /// </summary>
    All = -1, //全体
    Zero = 0, // 武器
    One = 1, // 帽子
    Two = 2, // 衣服
    Three = 3, // 妆容
    Four = 4, // 饰品1
    Five = 5, // 饰品2
    Six = 6, // 鞋子
    Seven = 7, // 武器
}
}
