/*
 * Runs the passive's callback list when it fires. Ids whose decimal form starts with 1 or 7 become
 * main skills, queued on FightBase with coefficient 1000 and skipped while the owner carries a
 * MaxDie buff type. Other ids are resolved as the owner's sub-skills, tagged with the trigger's
 * source skill, roles, passive id and overlay count, and emitted in list order. Only a sub-skill
 * whose Emit returns true sets IsTriggerCallback, which lets the base announce the passive.
 */
using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 被动回调执行子技能
    /// </summary>
    class FightCallSkillPas : FightPassive
    {
        /// <summary>
        /// Per-trigger scratch lists kept as fields and cleared at the start of every OnEvent.
        /// </summary>
        private List<FightAfterSkill> skills = new List<FightAfterSkill>();
        private List<PassiveMainSkill> mainSkills = new List<PassiveMainSkill>();
        public override void OnEvent(ISkill skill)
        {
            FightDebug.Log($"{OwnerRole.Data.UniqueId}触发被动{PassiveConf.Id}执行子技能");
            skills.Clear();
            mainSkills.Clear();
            var theSkill = skill as FightAfterSkill;
            // 0 when the triggering skill is not a sub-skill.
            long sourceSkillId = theSkill != null ? theSkill.OnlyId : 0;
            foreach (var value in PassiveConf.Callback)
            {
                if (value.ToString().StartsWith("1") || value.ToString().StartsWith("7"))
                {
                    if (OwnerRole.Data.BuffStore.HasBuffTypes.Contains(BuffType.MaxDie))
                        continue;
                    
                    var mainSk = new PassiveMainSkill
                    {
                        Role = OwnerRole,
                        SkillId = value,
                        Coef = 1000,
                        BeatBack = false
                    };
                    mainSkills.Add(mainSk);
                }
                else
                {
                    var subSkill = OwnerRole.GetAfterAtk(value);
                    if (subSkill == null)
                    {
                        // Ids the owner cannot resolve are dropped silently.
                        continue;
                    }
                    if (subSkill is FightBuffDmgSkill dmgSkill)
                    {
                        dmgSkill.EffectNum = Checker.OverlayNum;
                    }
                    else if (subSkill is FightTreSkill treSkill)
                    {
                        treSkill.EffectNum = Checker.OverlayNum;
                    }
                    subSkill.SourceSkillId = sourceSkillId;
                    subSkill.TriggerPassiveRole = TriggerPassiveRole;
                    subSkill.TriggerPassiveTarget = TriggerPassiveTarget;
                    subSkill.PassiveId = PassiveConf.Id;
                    skills.Add(subSkill);
                }
            }
            EmitSkill();
        }

        void EmitSkill()
        {
            // Main skills are only queued here, and queuing them does not set IsTriggerCallback.
            for (int i = 0; i < mainSkills.Count; i++)
            {
                OwnerRole.FightBase.AddPassiveMainSkill(mainSkills[i]);
            }
            for (int i = 0; i < skills.Count; i++)
            {
                var item = skills[i];
                // EffectNum is set again just before Emit, from the checker's current overlay
                // count.
                if (item is FightBuffDmgSkill dmgSkill)
                {
                    dmgSkill.EffectNum = Checker.OverlayNum;
                }
                else if (item is FightTreSkill treSkill)
                {
                    treSkill.EffectNum = Checker.OverlayNum;
                }
                // Extra effects are sent only for sub-skills that emitted.
                if (item.Emit())
                {
                    item.SendExtraEffect();
                    IsTriggerCallback = true;
                }
            }
        }
    }
}
