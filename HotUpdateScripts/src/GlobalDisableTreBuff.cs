/*
 * Blocks opposing-side buffs that match any EffectArgu id via IsConformBuff. It separately blocks
 * every sub-skill of type AddPartAtk, AddPartAtkInc or AddPartHP.
 */
using System.Collections.Generic;

namespace HotUpdateScripts
{
    class GlobalDisableTreBuff: FightBuff
    {
        public override bool OnCheckDisable(FightBuff buff)
        {
            if (OwnerRole.Data.Side == buff.OwnerRole.Data.Side)
                return false;
            List<int> effectArgu = BuffConf.EffectArgu;
            foreach (int num in effectArgu)
            {
                if (FightUtils.IsConformBuff(num, buff.BuffConf))
                {
                    return true;
                }
            }
            return false;
        }

        public override bool OnCheckDisable(FightAfterSkill skill)
        {
            // Only the sub-skill's type is checked here; its owner and side play no part.
            cfg.Game.SkillEffectType type = skill.AfterSkillConf.Type;
            return type == cfg.Game.SkillEffectType.AddPartAtk || type == cfg.Game.SkillEffectType.AddPartAtkInc
                || type == cfg.Game.SkillEffectType.AddPartHP;
        }
    }
}
