using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 记录伤害：记录自身两次行动之间受到的伤害，新回合开始时再受到其X‰的伤害并清零
    /// </summary>
    class FightBeDmgNewRoundBuff : FightBuff
    {
        //EffectArgu[0] 新回合结算的伤害占记录伤害的千分比（每层）

        /// <summary>
        /// HP the owner lost to damage since its last round start.
        /// </summary>
        private float recordDmg;

        protected override void AddEventer()
        {
            Register(FightEventType.OnDamage, OnDamage);
        }

        /// <summary>
        /// Records every hit on the owner except the ones this buff deals itself.
        /// </summary>
        private void OnDamage(EventChecker checker, ISkill skill)
        {
            if (skill == this || checker.Target == null || checker.Target.Data.Rid != OwnerRole.Data.Rid)
                return;
            recordDmg += checker.HpChangeValue;
        }

        /// <summary>
        /// At the owner's round start the caster deals record * stacks * args[0] / 1000 as a
        /// precise hit, e.g. 1200 * 1 * 250 / 1000 = 300, and the record starts again from 0.
        /// </summary>
        public override void OnRoundStart()
        {
            float record = recordDmg;
            recordDmg = 0;
            if (record <= 0 || BuffConf.EffectArgu.Count == 0)
                return;
            float dmg = record * EffectNum * (BuffConf.EffectArgu[0] / 1000f);
            if (dmg <= 0)
                return;

            if (PreciseHit(FromRole, OwnerRole, dmg, false)) SendExtraEffect();
        }
    }
}
