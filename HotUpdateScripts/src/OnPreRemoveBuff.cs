/*
 * Raises the before-buff-removed event: Emit passes source, target, buff id, after-skill id and
 * skill through ForEach, and each checker records them and the main skill's id and position, then
 * runs Check.
 */
namespace HotUpdateScripts
{
    public class OnPreRemoveBuff : Eventer<OnPreRemoveBuffChecker>
    {
        public void Emit(FightRole from, FightRole to, int  buffId,  int afterSkillId,ISkill skill)
        {
            ForEach(e=>
            {
                e.SetEventParam(from, to, buffId,  afterSkillId,skill);
            });
        }
    }

    public class OnPreRemoveBuffChecker : EventChecker
    {
        public void SetEventParam(FightRole from, FightRole to, int buffId,  int afterSkillId,ISkill skill)
        {
            From = from;
            Target = to;
            BuffId = buffId;
            AfterSkillId = afterSkillId;
            
            FightAfterSkill afterSkill = From.GetAfterAtk(afterSkillId);
            // A missing after skill leaves MainSkillId and MainSkillPos at their earlier values.
            if (afterSkill != null)
            {
                var mainSkill = afterSkill.GetMainSkill(); 
                MainSkillId = mainSkill == null ? 0 : mainSkill.SkillConf.Id;
                MainSkillPos = mainSkill != null && afterSkill.PassiveId == 0 ? mainSkill.OwnerRole.ShowKills.IndexOf(MainSkillId) + 1 : -1;
            }

            Check(skill);
        }
    }
}
