/*
 * Shifts each target's action value by the first skill argument divided by 10, times the source
 * skill's effect value, and marks each target whose value actually changed. It stops with an error
 * log when there is no source skill.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    class FightAddActValueByEffectSkill: FightAfterSkill
    {
        public FightAddActValueByEffectSkill(FightRole role, SkillAfteratkData skillConf) : base(role, skillConf)
        {
            
        }

        protected override void DoLogic()
        {
            FightDebug.Log("AddActValueByEffect类技能执行逻辑...");
            var afterSkill = GetSourceSkill();

            if (afterSkill == null)
            {
                FightDebug.Error("获取上一个技能失败");
                return;
            }
            float total = 0f;
            int pre = SkillArgs[0];
            Targets.ForEach(target =>
            {
                // Both factors are truncated first: SkillArgs[0] 55 and EffectValue 3.7 give 5 * 3
                // = 15.
                int num = (int)(pre / 10f);
                num *= (int)afterSkill.EffectValue;
                int num2 = target.ChangeActValue(num);
                total += System.Math.Abs(num2);
                DoEffectSK(num2 != 0, target);
            });
        }
    }
}
