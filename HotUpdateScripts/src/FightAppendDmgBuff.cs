using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 附加伤害：自身技能命中敌人后，对同一目标追加本次伤害X‰的伤害
    /// </summary>
    class FightAppendDmgBuff : FightBuff
    {
        //EffectArgu[0] 追加伤害占本次伤害的千分比（每层）

        protected override void AddEventer()
        {
            Register(FightEventType.OnDamage, OnDamage);
        }

        /// <summary>
        /// Each after-skill hit by the owner on a living enemy is followed by a separate precise
        /// hit of damage * stacks * args[0] / 1000, e.g. 800 * 1 * 250 / 1000 = 200. The appended
        /// hit has this buff as its source, so it never appends again.
        /// </summary>
        private void OnDamage(EventChecker checker, ISkill skill)
        {
            FightRole target = checker.Target;
            float dmg = OwnHitShare(checker, skill);
            if (dmg <= 0 || !target.Data.ALive)
                return;

            // The hit it follows already had the attacker's bonuses.
            if (PreciseHit(OwnerRole, target, dmg, true)) SendExtraEffect();
        }
    }
}
