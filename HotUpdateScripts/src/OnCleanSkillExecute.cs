/*
 * Raised with the outcome of a clean skill. The checker stores both roles, the buff id, the
 * success flag, the after-skill id and the overlay count. It then adds main-skill details before
 * running Check with the skill.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    public class OnCleanSkillExecute : Eventer<OnCleanSkillExecuteChecker>
    {
        public void Emit(FightRole from, FightRole to, int buffId, bool succ, int afterSkillId, int overlapNum, ISkill skill)
        {
            ForEach((e) => { e.SetEventParam(from, to, buffId, succ, afterSkillId,overlapNum, skill); });
        }
    }
    
    public class OnCleanSkillExecuteChecker : EventChecker
    {
        public void SetEventParam(FightRole from, FightRole to, int buffId, bool succ, int afterSkillId,int overlapNum,ISkill skill)
        {
            From = from;
            Target = to;
            BuffId = buffId;
            AfterSkillId = afterSkillId;
            Succeed = succ;
            OverlayNum = overlapNum;

            var afterSkill = From.GetAfterAtk(afterSkillId);
            if (afterSkill != null)
            {
                var mainSkill = afterSkill.GetMainSkill();
                MainSkillId = mainSkill == null ? 0 : mainSkill.SkillConf.Id;
               // The slot is 1-based: for ShowKills [101, 205] and a main id of 205, the slot is
               // 2. A passive after-skill (PassiveId not 0), or no main skill, gives -1.
               MainSkillPos = mainSkill != null && afterSkill.PassiveId==0 ? mainSkill.OwnerRole.ShowKills.IndexOf(MainSkillId) + 1 : -1;
            }
            Check(skill);
        }
        
    }
}
