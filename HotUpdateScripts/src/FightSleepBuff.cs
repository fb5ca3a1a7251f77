/*
 * Sleep that ends itself as soon as the owner receives damage, by listening to OnReceiveDamage.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 休眠（受到直接伤害解除）
    /// </summary>
    internal class FightSleepBuff : FightBuff
    {
        protected override void AddEventer()
        {
            //收到伤害
            Register(FightEventType.OnReceiveDamage, OnReceiveEvent);
        }
        private bool CheckTarget(FightRole from, FightRole tareget)
        {
            if (tareget != null && tareget.Data.Rid == OwnerRole.Data.Rid) return true;
            else return false;
        }
        private void OnReceiveEvent(EventChecker checker, ISkill logger)
        {
            // The early return needs both a target other than the owner and a nonempty EffectArgu.
            // With EffectArgu empty, damage to any role ends the buff.
            if (!CheckTarget(checker.From, checker.Target) && BuffConf.EffectArgu.Count>0) return;//不是自己
            End(logger);
        }
    }
}
