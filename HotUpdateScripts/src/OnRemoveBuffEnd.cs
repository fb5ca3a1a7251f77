/*
 * A buff-removal result event, which is also the base of OnAddBuffEnd. The checker stores both
 * roles, the buff id, the success flag, the after-skill id and the overlay count. When the source
 * role resolves afterSkillId, it also derives the main skill's id and 1-based slot.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    public class OnRemoveBuffEnd : Eventer<OnRemoveBuffEndChecker>
    {
        public void Emit(FightRole from, FightRole to, int buffId, bool succ, int afterSkillId,int overlapNum, ISkill skill)
        {
            ForEach((e) => { e.SetEventParam(from, to, buffId, succ, afterSkillId,overlapNum, skill); });
        }
    }
    
    public class OnRemoveBuffEndChecker : EventChecker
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
                // Example: if the owner's ShowKills is [330, 412, 518], a main id of 518 gives
                // slot 3. An id absent from ShowKills gives 0 when IndexOf returns -1.
                MainSkillPos = mainSkill != null && afterSkill.PassiveId==0 ? mainSkill.OwnerRole.ShowKills.IndexOf(MainSkillId) + 1 : -1;
            }
            Check(skill);
        }
        
       
    }
}
