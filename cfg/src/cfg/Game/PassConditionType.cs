namespace cfg.Game
{
/** First try to add a new enum with unique int value
Second go to cfg.Game.PassConditionTool to add new map
Third add new function in PassConditionTool while new enum added */
public enum PassConditionType
{
    /// <summary>
    /// 0 means no pass condition; every real condition has its own explicit unique number.
    /// </summary>
    None = 0,
    RaceFire = 1, //指定种族，火
    RaceForest = 2, //指定种族，森林
    RaceWater = 3, //指定种族，水
    RaceLight = 4, //指定种族，光
    Victory = 5, //胜利
    BloodVolume = 6, //存活角色的数量，Param1：存活目标，0友方，1敌方
    Defeated = 7, //战败，输入无效参数
    Round = 8, //回合数，Param1：操作符，0大于，1大于或等于，2等于，3小于或等于，4小于的对比，Param2：回合数
    JobOutput = 9, // 输出
    JobDefense = 10, // 防御
    JobAuxiliary = 11, // 辅助
    JobControl = 12, // 控制
    /// <summary>
    /// Ip1 to Ip12 take 13 to 24, so IpN is always 12 plus N; EHeroIp uses N for the same Ip.
    /// </summary>
    Ip1      = 13,     // ip 1
    Ip2      = 14,     // ip 2
    Ip3      = 15,     // ip 3
    Ip4      = 16,     // ip 4
    Ip5      = 17,     // ip 5
    Ip6      = 18,     // ip 6
    Ip7      = 19,     // ip 7
    Ip8      = 20,     // ip 8
    Ip9      = 21,     // ip 9
    Ip10     = 22,     // ip 10
    Ip11     = 23,     // ip 11
    Ip12     = 24,     // ip 12
    /// <summary>
    /// The star conditions take 25 to 27.
    /// </summary>
    ThreeStar = 25,     // 三星
    FourStar  = 26,     // 四星
    FiveStar  = 27,     // 五星
    Man = 28, //痞帅
    Female = 29, //蚩媚
}
}
