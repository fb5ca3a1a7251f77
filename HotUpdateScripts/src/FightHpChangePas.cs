/*
 * Fires when the owner's HP crosses one of the evenly spaced marks set by Callback[0]. CheckEmit
 * first runs the base gates, including the random roll. It then rebuilds the HP before the change
 * and compares the bands the old and new values fall in. OnEvent runs only for the owner's own
 * non-zero HP change. It handles Callback[1] onward like the call-skill passive: main-skill ids
 * are queued, and sub-skills are tagged and emitted.
 */
using System;
using System.Collections.Generic;
using cfg.Game;
namespace HotUpdateScripts
{
    /// <summary>
    /// 血量变化特殊被动
    /// </summary>
    class FightHpChangePas : FightPassive
    {
        /// <summary>
        /// Per-trigger scratch lists, cleared at the start of each OnEvent.
        /// </summary>
        private List<FightAfterSkill> skills = new List<FightAfterSkill>();
        private List<PassiveMainSkill> mainSkills = new List<PassiveMainSkill>();
        
        /// <summary>
        /// The base roll and its probability correction are applied even when the band check below
        /// then rejects the event.
        /// </summary>
        protected override bool CheckEmit()
        {
            if (!base.CheckEmit()) return false;
            float hp = OwnerRole.GetProperty(PropertyType.HP).Scalar;
            // A hit's change is the damage taken, a heal's the HP gained.
            float befHP = PassiveConf.When == FightEventType.OnDamage ? hp + Checker.HpChangeValue : hp - Checker.HpChangeValue;
            // Band width; a Callback[0] of 0 is treated as 1. MaxHP 1000 with 4 gives 250.
            float hpStep = OwnerRole.MaxHP * 1.0f / Math.Max(1, PassiveConf.Callback[0]);
            int curReduceHPStep = (int)(hp / hpStep);
            int befReduceHPStep = (int)(befHP / hpStep);
            // With bands of 250, going from 800 to 700 moves from band 3 to band 2 and fires,
            // while 860 to 760 stays in band 3 and does not. A change across several bands still
            // fires only once.
            return curReduceHPStep != befReduceHPStep;
        }
        
        public override void OnEvent(ISkill skill)
        {
            if (TriggerPassiveTarget == null) return;
            // Only the owner's own HP changes count, not changes it causes on others.
            if (OwnerRole.Data.Rid != TriggerPassiveTarget.Data.Rid) return;
            if (Checker.HpChangeValue == 0) return;//如果血量变化是0  不触发，有护盾的技能回复血量为0
            skills.Clear();
            mainSkills.Clear();
            
            // Starts at 1 because Callback[0] is the band count.
            for (int i = 1; i < PassiveConf.Callback.Count; i++)
            {
                var item = PassiveConf.Callback[i];
                if (item.ToString().StartsWith("1") || item.ToString().StartsWith("7"))
                {
                    if (OwnerRole.Data.BuffStore.HasBuffTypes.Contains(BuffType.MaxDie))
                        continue;
                    var mainSk = new PassiveMainSkill
                    {
                        Role = OwnerRole,
                        SkillId = item,
                        Coef = 1000,
                        BeatBack = false
                    };
                    mainSkills.Add(mainSk);
                }
                else
                {
                    var after = OwnerRole.GetAfterAtk(item);
                    if (after == null)
                    {
                        continue;
                    }
                    // Sub-skills record the triggering sub-skill's OnlyId, or 0 for any other
                    // trigger.
                    var theSkill = skill as FightAfterSkill;

                    long sourceSkillId = theSkill != null ? theSkill.OnlyId : 0;

                    if (after is FightBuffDmgSkill dmgSkill)
                    {
                        dmgSkill.EffectNum = Checker.OverlayNum;
                    }
                    else if (after is FightTreSkill treSkill)
                    {
                        treSkill.EffectNum = Checker.OverlayNum;
                    }
                    after.SourceSkillId = sourceSkillId;
                    after.TriggerPassiveRole = TriggerPassiveRole;
                    after.TriggerPassiveTarget = TriggerPassiveTarget;
                    after.PassiveId = PassiveConf.Id;
                    skills.Add(after);
                }
            }
            EmitSkill();
           
        }

        void EmitSkill()
        {
            // Main skills are only queued on FightBase; they do not mark the passive as triggered.
            for (int i = 0; i < mainSkills.Count; i++)
            {
                OwnerRole.FightBase.AddPassiveMainSkill(mainSkills[i]);
            }
            for (int i = 0; i < skills.Count; i++)
            {
                var item = skills[i];
                if (item is FightBuffDmgSkill dmgSkill)
                {
                    dmgSkill.EffectNum = Checker.OverlayNum;
                }
                else if (item is FightTreSkill treSkill)
                {
                    treSkill.EffectNum = Checker.OverlayNum;
                }
                // Only a successful Emit sends extra effects and marks the passive as triggered
                // for the tip.
                if (item.Emit())
                {
                    item.SendExtraEffect();
                    IsTriggerCallback = true;
                }
            }
        }
    }
}
