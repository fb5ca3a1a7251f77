/*
 * Battle play kinds; only BossIntegral is defined.
 */
namespace cfg.Game
{
public enum BattlePlayType
{
    BossIntegral = 1, // 积分Boss
}
}
