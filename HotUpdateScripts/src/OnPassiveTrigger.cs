/*
 * Raises the passive-trigger event: Emit hands the source role, passive id, after-skill id and
 * skill to the checkers through ForEach, and each checker stores them, resolves the main skill and
 * runs Check.
 */
namespace HotUpdateScripts
{
    public class OnPassiveTrigger : Eventer<OnPassiveTriggerChecker>
    {
        public void Emit(FightRole from, int passiveId, int afterSkillId,ISkill skill)
        {
            ForEach(e=>
            {
                e.SetEventParam(from, passiveId, afterSkillId, skill);
            });
        }
    }

    public class OnPassiveTriggerChecker : EventChecker
    {
        public void SetEventParam(FightRole from, int passiveId, int afterSkillId,ISkill skill)
        {
            From = from;
            AfterSkillId = afterSkillId;
            PassiveId = passiveId;
            FightAfterSkill afterSkill = From.GetAfterAtk(afterSkillId);
            if (afterSkill != null)
            {
                var mainSkill = afterSkill.GetMainSkill(); 
                MainSkillId = mainSkill == null ? 0 : mainSkill.SkillConf.Id;
                // 1-based index of the main skill in its owner's ShowKills, so a second entry
                // gives 2. The value is -1 when there is no main skill or the after skill has a
                // nonzero PassiveId.
                MainSkillPos = mainSkill != null && afterSkill.PassiveId == 0 ? mainSkill.OwnerRole.ShowKills.IndexOf(MainSkillId) + 1 : -1;
            }

            Check(skill);
        }
    }
}
