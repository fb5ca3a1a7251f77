namespace cfg.Game
{
public enum BattleScoreType
{
    Challenge = 1, // 挑战积分
    Boss = 2, // Boss积分
    EnchantBoss = 3, // 附魔Boss积分
}
}
