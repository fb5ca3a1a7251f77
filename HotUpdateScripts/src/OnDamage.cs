/*
 * A damage event carrying the source and target roles, the base and final dps values, the HP
 * change, the dps type and modifyHp. Its checker resolves afterSkillId through the source role to
 * fill in the main skill's id and 1-based ShowKills slot. It then calls Check with the skill.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    public class OnDamage : Eventer<OnDamageChecker>
    {
        public void Emit(FightRole from, FightRole to, float baseDpsValue, float hpChange, float dps, int afterSkillId, ISkill skill,int dpsType, int modifyHp)
        {
            ForEach((e) => { e.SetEventParam(from, to, baseDpsValue, hpChange,dps, afterSkillId, skill,dpsType,modifyHp); });
        }
    }
    
    public class OnDamageChecker : EventChecker
    {
        public void SetEventParam(FightRole from, FightRole to, float baseDpsValue, float hpChange,float dps, int afterSkillId, ISkill skill,int dpsType, int modifyHp)
        {
            From = from;
            Target = to;
            BaseDpsValue = baseDpsValue;
            DpsValue = dps;
            HpChangeValue = hpChange;
            AfterSkillId = afterSkillId;
            DpsType = dpsType;
            ModifyHp = modifyHp;

            // From must not be null, because the after-skill lookup goes through it. An id that
            // the lookup cannot resolve leaves MainSkillId and MainSkillPos unassigned.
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
