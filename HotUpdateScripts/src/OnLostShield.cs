/*
 * A lost-shield event. The checker stores both roles, the shield amount and the after-skill id,
 * and looks up main-skill details through the source role. It then runs Check with the skill.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    public class OnLostShield : Eventer<OnLostShieldChecker>
    {
        public void Emit(FightRole from, FightRole to, float shieldValue, int afterSkillId, ISkill skill)
        {
            ForEach((e) => { e.SetEventParam(from, to, shieldValue, afterSkillId, skill); });
        }
    }
    
    public class OnLostShieldChecker : EventChecker
    {
        public void SetEventParam(FightRole from, FightRole to,float shieldValue, int afterSkillId, ISkill skill)
        {
            From = from;
            Target = to;
            // DpsValue is reused for the shield amount, so for this event's checks DpsValue holds
            // the shield lost, not the damage dealt.
            DpsValue = shieldValue;
            AfterSkillId = afterSkillId;

            var afterSkill = From.GetAfterAtk(afterSkillId);
            if (afterSkill != null)
            {
                var mainSkill = afterSkill.GetMainSkill();
                MainSkillId = mainSkill == null ? 0 : mainSkill.SkillConf.Id;
                MainSkillPos = mainSkill != null && afterSkill.PassiveId==0 ? mainSkill.OwnerRole.ShowKills.IndexOf(MainSkillId) + 1 : -1;
            }
            Check(skill);
        }
    }
}
