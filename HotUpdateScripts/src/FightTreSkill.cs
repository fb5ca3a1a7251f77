/*
 * Heals each target through the shared cure calculation, passing EffectNum along. For the
 * extra-per-loss type, EffectNum is first taken from the source skill's EffectValue. EffectValue
 * is summed over the targets and stored as the total.
 */
using cfg.Game;
using System;

namespace HotUpdateScripts
{
    // 治疗技能
    class FightTreSkill : FightlEffectSkill
    {
        public int EffectNum;
        public FightTreSkill(FightRole role, SkillAfteratkData skillConf) : base(role, skillConf)
        {

        }

        protected override void DoLogic()
        {
            FightDebug.Log("治疗类技能执行逻辑...");
            float totalValue = 0;
            Targets.ForEach(target =>
            {
                bool takeEffect = false;
                OwnerRole.FightBase.Eventer.OnPreTre.Emit(OwnerRole, target, this.AfterSkillConf.Id, this);

                if (this.AfterSkillConf.Type == SkillEffectType.SE_TRE_EXTRA_PER_LOSE)
                {
                    // Reset first, so a missing source gives 0 rather than an earlier value.
                    EffectNum = 0;
                    FightAfterSkill source = GetSourceSkill();
                    if (source != null)
                        EffectNum = (int)source.EffectValue;
                }

                TreData tre = FightDps.GetFightCure(this, target, EffectNum);
                takeEffect = tre.Valid;
                totalValue += this.EffectValue;

                this.DoEffectSK(takeEffect, target);
            });

            this.EffectValue = totalValue;
        }

        public override void Clear()
        {
            base.Clear();
            // Otherwise EffectNum would carry over between runs.
            EffectNum = 0;
        }
    }
}
