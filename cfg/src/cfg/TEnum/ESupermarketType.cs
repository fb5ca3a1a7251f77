namespace cfg.TEnum {
/** 超市类型 */
public enum ESupermarketType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    MainLine = 1,//主线商店
    Development = 2,//种族商店
    Ps = 3,//关系商店
    Recruit = 4,//召唤商店
    Exp     = 5,//经验商店
    Novice  = 6,//新手商店
}
}
