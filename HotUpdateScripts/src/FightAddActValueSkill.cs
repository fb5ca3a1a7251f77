/*
 * Shifts each target's action value by a tenth of the first skill argument and marks the effect
 * only for targets whose value actually changed.
 */
using System;
using cfg;
using cfg.Game;

namespace HotUpdateScripts
{
    class FightAddActValueSkill: FightAfterSkill
    {
        public FightAddActValueSkill(FightRole role, SkillAfteratkData skillConf) : base(role, skillConf)
        {
            
        }

        protected override void DoLogic()
        {
            FightDebug.Log("AddActValue类技能执行逻辑...");
            float total = 0f;
            int pre = SkillArgs[0];
            Targets.ForEach(target =>
            {
                // Truncated: 55 gives 5, and 9 or less gives 0.
                int num = (int)(pre / 10f);
                int num2 = target.ChangeActValue(num);
                total += System.Math.Abs(num2);
                DoEffectSK(num2 != 0, target);
            });
        }
    }
}
