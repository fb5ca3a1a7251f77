namespace cfg.TEnum {
/** 游戏类型 */
public enum EGameType
{
    /// <summary>
    /// Codes start at 1, unlike EChapterGameType.
    /// </summary>
    HuarongRoad = 1,// 华容道
    Feeding = 2,//喂食
    Hounds = 3,//猎犬游戏
    Unlocking = 4,//解锁
    StoneFormation = 5,//石阵
    CatchingInsects = 6,//捉虫
    MonkeyFist = 7,//猴拳
}
}
