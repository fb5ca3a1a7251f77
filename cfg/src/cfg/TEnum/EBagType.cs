namespace cfg.TEnum {
/** 背包菜单 */
public enum EBagType
{
    /// <summary>
    /// Menu tabs use low numbers, while the whole-collection bags start at 1000.
    /// </summary>
    None = 0,//无分类
    Prop = 1,//道具
    Shard = 2,//碎片
    Resource = 3,//资源
    Food = 4,//料理
    FoodIngredients = 5,//料理食材
    Special = 6,//特殊
    Enchant = 7,//符文
    Money   = 1000,//货币
    Equip   = 1001,//装备
    Hero    = 1002,//武魂
    Artifact= 1003,//神器
    Exclusive = 1004,//专属
    /// <summary>
    /// 9999 marks an empty bag and is kept apart from both ranges.
    /// </summary>
    Null = 9999,//为空
}
}
