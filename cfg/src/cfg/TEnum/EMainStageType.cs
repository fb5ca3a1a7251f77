namespace cfg.TEnum {
/** 主线阶段类型 */
public enum EMainStageType
{
    /// <summary>
    /// None is used for stage types that have expired in config.
    /// </summary>
    None = 0,    // 无操作，用于fort/realm/mainline_stage_def配置过期状态的阶段类型
    Fight = 1,    // 战斗
    LevelEditor = 2,    // 关卡编辑器
    Story = 3,    // 剧情
    FightGroup = 4,    // 循环战斗
    Game = 5,    // 小游戏
    UI = 6,    // UI界面
    Box = 7,    // 宝箱
    /// <summary>
    /// Challenge fights and boss fights come after the first seven stage types.
    /// </summary>
    FightChallengeGroup = 8,  // 主线挑战模式战斗
    Boss = 9,    // boss战斗
}
}
