/*
 * Raises the main-skill event: each checker reached through ForEach records caster, target and
 * main skill id, derives the skill's 1-based slot in ShowKills, and runs Check without a skill.
 */
namespace HotUpdateScripts
{
    /// <summary>
    /// 主技能执行时
    /// </summary>
    public class OnSkillStart : Eventer<OnSkillStartChecker>
    {

        public void Emit(FightRole role, FightRole to,int mainSkillId)
        {
            ForEach(e=>
            {
                e.SetEventParam(role, to,mainSkillId);
            });
        }
    }

    public class OnSkillStartChecker : EventChecker
    {
        public void SetEventParam(FightRole role, FightRole to,int mainSkillId)
        {
            From = role;
            Target = to;
            MainSkillId = mainSkillId;
            var pos = role.ShowKills.IndexOf(mainSkillId);
            // An id missing from ShowKills stays -1 instead of becoming 0; for example, ShowKills
            // [10, 20] gives 2 for id 20 and -1 for id 30.
            MainSkillPos = pos == -1 ? -1 : pos + 1;
            Check(null);
        }
    }
}
