/*
 * Two attack-side buffs that add flat defense ignore to after-attack skill damage. The first uses
 * a single value; with two args, it applies args[1] only when the main skill sits in shown slot
 * args[0] (1-based). The second sums per-mille shares of several of the owner's properties.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    class FightIgnoreDefFixedBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill) || BuffConf.EffectArgu.Count == 0)
                return;
            if (BuffConf.EffectArgu.Count == 1)//固定数值
            {
                int value = EffectNum * BuffConf.EffectArgu[0];
                dps.IgnoreDef_Fix.Add(value);
            }
            else//指定技能Idx
            {
                int idPos = BuffConf.EffectArgu[0];
                var mainSkill = skill.GetMainSkill();
                if(mainSkill == null) return;
                // Values below 1 clamp to slot 0, so 0 and 1 both check ShowKills[0].
                idPos = Math.Max(0, idPos - 1);
                if(OwnerRole.ShowKills.Count <= idPos)
                    return;
                var skillId = OwnerRole.ShowKills[idPos];
                if(skillId != mainSkill.SkillConf.Id)
                    return;
                int value = EffectNum * BuffConf.EffectArgu[1];
                dps.IgnoreDef_Fix.Add(value);
            }
        }
    }
    
    /// <summary>
    /// 指定属性X%忽略防御值 XX/1000
    /// </summary>
    class FightIgnoreDefFixedByProBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill) || BuffConf.EffectArgu.Count == 0)
                return;
            var args = BuffConf.EffectArgu;
            float value = 0;
            int i = 0;
            // Args are read as (property id, per-mille) pairs, e.g. a property value of 2000 with
            // 150 adds 300 before scaling by EffectNum.
            while (i < args.Count)
            {
                PropertyType pro = (PropertyType) args[i++];
                float per = (float) args[i++];
                OwnerRole.TryGetProperty((int) pro,out float v);
                value += v * per / 1000;
            }
            dps.IgnoreDef_Fix.Add(value * EffectNum);
        }
    }
}
