/*
 * Percentage counterparts of the flat defense-ignore buffs, adding to IgnoreDef_Per for
 * after-attack skills. The first is unconditional with one arg, or slot-restricted with two as in
 * the flat version. The second triggers by chance, rolling FightBase.Rand(1, 1000) against
 * args[0].
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    class FightIgnoreDefPerBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill) || BuffConf.EffectArgu.Count == 0)
                return;
            if (BuffConf.EffectArgu.Count == 1)//固定数值
            {
                int value = EffectNum * BuffConf.EffectArgu[0];
                dps.IgnoreDef_Per.Add(value);
            }
            else//指定技能Idx
            {
                int idPos = BuffConf.EffectArgu[0];
                var mainSkill = skill.GetMainSkill();
                if(mainSkill == null) return;
                // Slot args[0] is 1-based; anything below 1 checks ShowKills[0].
                idPos = Math.Max(0, idPos - 1);
                if(OwnerRole.ShowKills.Count <= idPos)
                    return;
                var skillId = OwnerRole.ShowKills[idPos];
                if(skillId != mainSkill.SkillConf.Id)
                    return;
                int value = EffectNum * BuffConf.EffectArgu[1];
                dps.IgnoreDef_Per.Add(value);
            }
        }
    }
    
    /// <summary>
    /// 设定概率触发X%忽略防御力的效果
    /// </summary>
    class FightIgnoreDefPerHasProbBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill) || BuffConf.EffectArgu.Count < 2)
                return;
            int randNum = OwnerRole.FightBase.Rand(1, 1000);
            // Example: args[0] 250 passes on any roll up to 250, and then args[1] times EffectNum
            // is added.
            if (randNum > BuffConf.EffectArgu[0])
                return;
            int value = EffectNum * BuffConf.EffectArgu[1];
            dps.IgnoreDef_Per.Add(value);
        }
    }
}
