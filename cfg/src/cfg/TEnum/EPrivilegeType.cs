namespace cfg.TEnum {
/*** 特权类型 */
public enum EPrivilegeType
{
    /// <summary>
    /// The values 4, 6 and 9 are not used.
    /// </summary>
    Purchase = 1, // 购买
    SpeciesStoreRefresh = 2, // 种族商店刷新
    CopyChallengeCount = 3, // 副本挑战次数
    ArenaChallengeCount = 5, // 乐园挑战次数上限
    CaravanBagCount = 7, // 商队背包容量
    GourmetTime = 8, // 美食佳肴时间
    SmithyTime = 10, // 武魂时间
}
}
