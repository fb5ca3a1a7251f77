/*
 * An OnDrawActValue event. The checker stores both roles and the after-skill id. If the source
 * role resolves that id, it also stores the main skill's id and its 1-based ShowKills slot. It
 * then runs Check with the skill.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    public class OnDrawActValue : Eventer<OnDrawActValueChecker>
    {
        public void Emit(FightRole from, FightRole to, int afterSkillId, ISkill skill)
        {
            ForEach((e) => { e.SetEventParam(from, to, afterSkillId, skill); });
        }
    }
    
    public class OnDrawActValueChecker : EventChecker
    {
        public void SetEventParam(FightRole from, FightRole to, int afterSkillId, ISkill skill)
        {
            From = from;
            Target = to;
            AfterSkillId = afterSkillId;

            var afterSkill = From.GetAfterAtk(afterSkillId);
            if (afterSkill != null)
            {
                var mainSkill = afterSkill.GetMainSkill();
                MainSkillId = mainSkill == null ? 0 : mainSkill.SkillConf.Id;
                // The slot is -1 when there is no main skill or when the after-skill is passive
                // (PassiveId not 0).
                MainSkillPos = mainSkill != null && afterSkill.PassiveId==0 ? mainSkill.OwnerRole.ShowKills.IndexOf(MainSkillId) + 1 : -1;
            }
            Check(skill);
        }
    }
}
