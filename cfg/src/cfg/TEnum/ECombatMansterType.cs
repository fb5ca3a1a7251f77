namespace cfg.TEnum {
/** 武魂类型 */
public enum ECombatMansterType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Hostile = 1, // 敌对
    Neutrality = 2 //战中抽卡，战前补充资源、获得贵重物品
}
}
