/*
 * Adds a damage bonus to after-attack skills that scales with how far the attacker's configured
 * property exceeds the target's. When the attacker is not ahead, nothing is added.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    class FightCompareProLowAddDmgBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill))
                return;
            //加成属性
            int pro = BuffConf.EffectArgu[0];
            FixedPoint fromPro = dps.from.GetProperty(pro);
            FixedPoint toPro = dps.to.GetProperty(pro);
            var dfPro = fromPro - toPro;
            if (dfPro <= 0)
                return;
            //计算倍率
            float per = (dfPro * 10 / fromPro / BuffConf.EffectArgu[1]).Scalar * 1000;
            //取配置最大值
            per = Math.Min(per, BuffConf.EffectArgu[2]);
            // Example: attacker 200, target 100 and args[1] 10 give 100*10/200/10 = 0.5, which
            // times 1000 is 500, then capped at args[2]. Positive values go to
            // SkillCorrection_Per; negative ones are negated into ReduceDmg_Per.
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else
                dps.ReduceDmg_Per.Add(-per);
        }
    }
}
