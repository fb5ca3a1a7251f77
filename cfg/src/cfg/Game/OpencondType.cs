namespace cfg.Game
{
public enum OpencondType
{
    /// <summary>
    /// 0 means no open condition; the real conditions run from 1 to 5.
    /// </summary>
    None = 0, // 空
    Platlv = 1, // 公会等级
    Maxmapid = 2, // 通关关卡
    Worldtaskid = 3, // 主线任务
    Friend = 4, // 友方武魂数量
    MoonLevel = 5, // 月梦等级
}
}
