/*
 * Runs a heal-or-revive effect over the skill's targets. Living targets are healed through the
 * shared cure calculation. Dead ones are revived with a share of their max HP and made the next
 * role to attack. Every target then goes through DoEffectSK, and the summed EffectValue replaces
 * the skill's own.
 */
using cfg.Game;
using GameProto;

namespace HotUpdateScripts
{
    // 特殊治疗技能, 目前只有起死回生技术，有单独逻辑
    class FightSpecialTreSkill : FightlEffectSkill
    {
        public FightSpecialTreSkill(FightRole role, SkillAfteratkData skillConf) : base(role, skillConf)
        {

        }

        protected override void DoLogic()
        {
            FightDebug.Log("特殊治疗类技能执行逻辑...");
            float totalValue = 0;
            Targets.ForEach(target =>
            {
                // Only a revive sets this, so healed targets reach DoEffectSK with false.
                bool takeEffect = false;
                if (target.Data.ALive)
                {
                    OwnerRole.FightBase.Eventer.OnPreTre.Emit(OwnerRole, target, this.AfterSkillConf.Id, this);
                    TreData tre = FightDps.GetFightCure(this, target, 1);
                    // EffectValue is read after each cure, so the per-target amounts add up into
                    // the total.
                    totalValue += this.EffectValue;
                }
                else
                {
                    int vit =this.SkillArgs[0];
                    // SkillArgs[0] is per mille of max HP: 500 on 2000 max HP revives with 1000
                    // HP.
                    float resurrectHP = target.MaxHP * vit / 1000f;
                    takeEffect = target.Rebirth(OwnerRole, resurrectHP, 0, this);
                    if(takeEffect) OwnerRole.FightBase.SetNextAtkRole(target);
                }

                this.DoEffectSK(takeEffect, target);
            });

            this.EffectValue = totalValue;
        }

        public override void Clear()
        {
            base.Clear();
            EffectValue = 0;
        }
    }
}
