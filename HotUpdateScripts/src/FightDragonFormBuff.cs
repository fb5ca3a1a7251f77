/*
 * While the buff lasts, replaces the owner's first two shown skill slots with the skills in
 * args[0] and args[1], raises property args[2] by args[3] per EffectNum, and adds args[4] per
 * EffectNum to after-attack damage. OnInit swaps the slots and records the old ids in beforeSkill;
 * OnEnd puts them back. Both then push the visible skill list, with level and cooldowns, to
 * clients through UpdateOwnerRoleSkill. OnActivate and Restore add and remove the property amount.
 */
using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    class FightDragonFormBuff : FightBuff
    {
        /// <summary>
        /// Maps slot index (0 or 1) to the skill id shown there before OnInit replaced it.
        /// </summary>
        private Dictionary<int, int> beforeSkill = new Dictionary<int, int>();

        public override void OnActivate()
        {
            var args = BuffConf.EffectArgu;
            int preList = args[2];
            float value = args[3];
            float addValue = value * EffectNum;
            OwnerRole.AddProperty(preList,addValue);
        }

        public override void OnInit()
        {
            for (int i = 0; i < 2; i++)
            {
                int skillId = BuffConf.EffectArgu[i];
                int killId = OwnerRole.ShowKills[i];
                // If the role lacks the replacement skill, it is added at the level of the skill
                // it displaces. If the role has neither skill, the slot is still switched to the
                // new id.
                if (!OwnerRole.Data.Skills.TryGetValue(skillId, out var skill) &&
                    OwnerRole.Data.Skills.TryGetValue(killId, out var skill2))
                {
                    OwnerRole.AddSkill(skillId, skill2.SkillLv);
                }
                OwnerRole.ShowKills[i] = skillId;
                beforeSkill[i] = killId;
            }
            UpdateOwnerRoleSkill();
        }

        private void UpdateOwnerRoleSkill()
        {
            ComReplaceSkill cmd = new ComReplaceSkill();
            cmd.to = OwnerRole.Data.Rid;
            foreach (int skillId in OwnerRole.ShowKills)
            {
                FightSkill fightSkill = OwnerRole.Data.Skills[skillId];
                ComSkillInfo info = new ComSkillInfo();
                info.skillId = skillId;
                info.lv = fightSkill.SkillLv;
                info.cd = fightSkill.CD;
                info.maxCd = fightSkill.MaxCD;
                info.CanEmit = fightSkill.CanEmit();
                cmd.skillInfo.Add(info);
            }
            OwnerRole.FightBase.SendCmd(cmd);
        }
        protected override void OnEnd(ISkill skill)
        {
            var e = beforeSkill.GetEnumerator();
            while (e.MoveNext())
            {
                int key = e.Current.Key;
                OwnerRole.ShowKills[key] = beforeSkill[key];
            }
            UpdateOwnerRoleSkill();
            
            base.OnEnd(skill);
        }


        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill))
                return;
            var v = EffectNum * BuffConf.EffectArgu[4];
            dps.SkillCorrection_Per.Add(v);
        }

        protected override void Restore()
        {

            var args = BuffConf.EffectArgu;
            int preList = args[2];
            float value = args[3];
            float addValue = value * EffectNum;
            // Restore recomputes the amount from the current EffectNum, so it cancels OnActivate
            // exactly only when EffectNum is unchanged between the two calls.
            OwnerRole.AddProperty(preList,-addValue);
        }

        public override bool NeedHpSync()
        {
            var args = BuffConf.EffectArgu;
            int preList = args[2];
            if (HpPropertys.Contains((PropertyType)preList))
            {
                return true;
            }

            return false;
        }
    }
}
