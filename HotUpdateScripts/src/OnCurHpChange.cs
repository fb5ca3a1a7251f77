/*
 * An OnCurHpChange event whose checker takes both roles. Only when the skill is a FightAfterSkill
 * does it read the after-skill id and main-skill details, and it reads them from that skill object
 * rather than looking them up by id.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    public class OnCurHpChange : Eventer<OnCurHpChangeChecker>
    {
        public void Emit(FightRole from, FightRole to, ISkill skill)
        {
            ForEach((e) => { e.SetEventParam(from, to, skill); });
        }
    }

    public class OnCurHpChangeChecker : EventChecker
    {
        public void SetEventParam(FightRole from, FightRole to, ISkill skill)
        {
            From = from;
            Target = to;

            // For any other skill, including null, this method does not assign AfterSkillId,
            // MainSkillId or MainSkillPos.
            if (skill is FightAfterSkill)
            {
                var afterSkill = (skill as FightAfterSkill);
                AfterSkillId = afterSkill.AfterSkillConf.Id;

                var mainSkill = afterSkill.GetMainSkill();
                MainSkillId = mainSkill == null ? 0 : mainSkill.SkillConf.Id;
                MainSkillPos = mainSkill != null && afterSkill.PassiveId==0 ? mainSkill.OwnerRole.ShowKills.IndexOf(MainSkillId) + 1 : -1;
            }
            Check(skill);
        }
    }
}
