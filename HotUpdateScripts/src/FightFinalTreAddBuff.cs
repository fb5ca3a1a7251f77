/*
 * For after-attack skills, adds EffectNum times args[1] to a heal's FinalTreAdd. This can
 * optionally be limited to one shown skill slot and to a threshold on the target's property 20.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    class FightFinalTreAddBuff : FightBuff
    {
        public override void OnTreCheck(TreData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill))
                return;
            if (BuffConf.EffectArgu.Count < 2)
                return;
            int idPos = BuffConf.EffectArgu[0];
            // args[0] is a 1-based slot: 1 compares against ShowKills[0], and 0 or less skips the
            // slot check entirely.
            if (idPos > 0)
            {
                var mainSkill = skill.GetMainSkill();
                if(mainSkill == null) return;
                idPos = Math.Max(0, idPos - 1);
                if(OwnerRole.ShowKills.Count <= idPos)
                    return;
                var skillId = OwnerRole.ShowKills[idPos];
                if(skillId != mainSkill.SkillConf.Id)
                    return;
            }
            if (BuffConf.EffectArgu.Count == 3)
            {
                FixedPoint pro = dps.to.GetProperty(20) * 1000;
                // A positive limit requires the scaled property to be at least args[2]; a negative
                // one requires at most -args[2], e.g. -300 requires 300 or less.
                int limitCfg = BuffConf.EffectArgu[2];
                if (limitCfg > 0 && pro < limitCfg)
                    return;
                else if (limitCfg < 0 && pro > -limitCfg)
                    return;
            }
            int tre = EffectNum * BuffConf.EffectArgu[1];
            dps.FinalTreAdd.Add(tre);
        }
    }
}
