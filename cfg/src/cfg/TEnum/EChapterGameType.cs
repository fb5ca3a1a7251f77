namespace cfg.TEnum {
/** 章节游戏类型 */
public enum EChapterGameType
{
    /// <summary>
    /// Mini-game codes start at 0 and differ from EGameType numbers.
    /// </summary>
    FlyPark = 0, // 飞空
    Dragon = 1, // 飞龙
    Stonehenge = 2, // 石阵
    Catchbug = 3, // 捉虫
    Monkey = 4, // 猴拳
    Donkey = 5, // 驴蹄
    TD = 6, // 塔防
    Card = 7, // 牌局
    Three = 8, // 消除
    RabbitHound = 9, // 兔子和猎犬
}
}
