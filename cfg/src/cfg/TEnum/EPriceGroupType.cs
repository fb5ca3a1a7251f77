namespace cfg.TEnum {
/** 价格组类型 */
public enum EPriceGroupType
{
    /// <summary>
    /// Groups sit in the 1000s, and the island group is at 2001.
    /// </summary>
    Arena = 1001, // 竞技场增益费用
    Action = 1002, // 行动力费用
    Ps = 1003, // ps等级
    IslandRecruit = 2001,  // 岛屿召唤价格组
}
}
