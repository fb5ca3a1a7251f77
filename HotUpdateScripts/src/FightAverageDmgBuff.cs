using System;
using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 寄生：自身受到技能伤害时，伤害由自己与己方其他存活角色平均分摊
    /// </summary>
    class FightAverageDmgBuff : FightBuff
    {
        //EffectArgu[0] 参与分摊的伤害千分比（每层，最多1000），不配置则全部分摊

        /// <summary>
        /// The shared part of the hit is split evenly over the owner and its living allies; the
        /// owner keeps its own share plus the unshared rest. For example, 900 damage, share 1000
        /// and two allies leave 300 on the owner and deal 300 to each ally. The allies' parts are
        /// precise hits from the same attacker, with this buff as their source, so they are not
        /// shared again.
        /// </summary>
        public override void OnReceiveDamage(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill) || dps.FinalDmg <= 0)
                return;
            List<FightRole> allies = OwnerRole.FightBase.Roles.FindAll(role =>
                role.Data.Side == OwnerRole.Data.Side && role.Data.Rid != OwnerRole.Data.Rid && role.Data.ALive);
            if (allies.Count == 0)
                return;

            int per = BuffConf.EffectArgu.Count == 0 ? 1000 : Math.Min(1000, EffectNum * BuffConf.EffectArgu[0]);
            if (per <= 0)
                return;
            float shared = dps.FinalDmg * per / 1000f;
            float each = shared / (allies.Count + 1);
            dps.FinalDmg = dps.FinalDmg - shared + each;

            // The attacker's bonuses are already in the hit being shared.
            foreach (var ally in allies)
                PreciseHit(dps.from, ally, each, true);
            SendExtraEffect();
        }
    }
}
