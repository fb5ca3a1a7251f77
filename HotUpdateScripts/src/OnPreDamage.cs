/*
 * Raises the before-damage event: Emit forwards source, target, after-skill id and skill through
 * ForEach, and each checker stores them and the resolved main skill before running Check.
 */
namespace HotUpdateScripts
{
    public class OnPreDamage : Eventer<OnPreDamageChecker>
    {
        public void Emit(FightRole from, FightRole to ,int afterSkillId, ISkill skill)
        {
            ForEach(e=>
            {
                e.SetEventParam(from, to,afterSkillId,  skill);
            });
        }
    }

    public class OnPreDamageChecker : EventChecker
    {
        public void SetEventParam(FightRole from, FightRole to,int afterSkillId,  ISkill skill)
        {
            From = from;
            Target = to;
            AfterSkillId = afterSkillId;
            
            FightAfterSkill afterSkill = From.GetAfterAtk(afterSkillId);
            if (afterSkill != null)
            {
                var mainSkill = afterSkill.GetMainSkill(); 
                MainSkillId = mainSkill == null ? 0 : mainSkill.SkillConf.Id;
                // If the main skill id is absent from ShowKills, IndexOf gives -1, so the stored
                // position becomes 0 rather than -1.
                MainSkillPos = mainSkill != null && afterSkill.PassiveId == 0 ? mainSkill.OwnerRole.ShowKills.IndexOf(MainSkillId) + 1 : -1;
            }

            Check(skill);
        }
    }
}
