/*
 * Raises the before-buff-added event: Emit passes source, target, buff id, after-skill id and
 * skill to the checkers through ForEach, and each checker records them and the main skill, then
 * runs Check.
 */
namespace HotUpdateScripts
{
    public class OnPreAddBuff : Eventer<OnPreAddBuffChecker>
    {
        public void Emit(FightRole from, FightRole to,  int buffId,int afterSkillId,ISkill skill)
        {
            ForEach(e=>
            {
                e.SetEventParam(from, to, buffId,afterSkillId, skill);
            });
        }
    }

    public class OnPreAddBuffChecker : EventChecker
    {
        public void SetEventParam(FightRole from, FightRole to, int buffId,int afterSkillId,  ISkill skill)
        {
            From = from;
            Target = to;
            BuffId = buffId;
            AfterSkillId = afterSkillId;
            // Reset to true on every emit, so the value left by an earlier emit never carries over
            // into Check.
            Succeed = true;
            
            FightAfterSkill afterSkill = From.GetAfterAtk(afterSkillId);
            // When no after skill is found, MainSkillId and MainSkillPos keep whatever values they
            // already held.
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
