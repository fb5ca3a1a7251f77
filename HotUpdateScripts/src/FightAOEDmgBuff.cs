using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 全体伤害：自身技能命中敌人后，对该敌人的其他存活队友溅射本次伤害X‰
    /// </summary>
    class FightAOEDmgBuff : FightBuff
    {
        //EffectArgu[0] 溅射伤害占本次伤害的千分比（每层）

        protected override void AddEventer()
        {
            Register(FightEventType.OnDamage, OnDamage);
        }

        /// <summary>
        /// Each after-skill hit by the owner on an enemy deals damage * stacks * args[0] / 1000 as
        /// a precise hit to every other living role on that enemy's side. The splash has this
        /// buff as its source, so it does not splash again.
        /// </summary>
        private void OnDamage(EventChecker checker, ISkill skill)
        {
            // Read before dealing damage: nested damage events reset this checker.
            FightRole target = checker.Target;
            float dmg = OwnHitShare(checker, skill);
            if (dmg <= 0)
                return;

            List<FightRole> others = OwnerRole.FightBase.Roles.FindAll(role =>
                role.Data.Side == target.Data.Side && role.Data.Rid != target.Data.Rid && role.Data.ALive);
            bool valid = false;
            foreach (var role in others)
            {
                // A previous splash may have killed it.
                if (!role.Data.ALive)
                    continue;
                valid |= PreciseHit(OwnerRole, role, dmg, true);
            }
            if (valid) SendExtraEffect();
        }
    }
}
