namespace cfg.Game
{
/// <summary>
/// What a fight event does when it is hit (FightGlobalEvent's Execution).
/// </summary>
public enum BattleExecutionType
{
    TeachTask = 1, // 教学任务
    RebirthAssistRole = 2, // 复活援助角色
    TeachStory = 3, // 教学剧情
    EnterScene = 4, // 援助角色入场
    TeachGuide = 5, // 教学引导
    EnterNextWave = 6, // 进入下一波
}
}
