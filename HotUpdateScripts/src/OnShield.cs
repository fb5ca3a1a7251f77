/*
 * Raises the shield-end event: Emit forwards role, buff id and skill through ForEach, and each
 * checker stores them and calls Check with that skill.
 */
namespace HotUpdateScripts
{
    public class OnShieldEnd : Eventer<OnShieldEndChecker>
    {
        public void Emit(FightRole from, int buffId, ISkill skill)
        {
            ForEach(e=>
            {
                e.SetEventParam(from, buffId, skill);
            });
        }
    }

    public class OnShieldEndChecker : EventChecker
    {
        public void SetEventParam(FightRole from, int buffId,ISkill skill)
        {
            From = from;
            BuffId = buffId;

            Check(skill);
        }
    }
}
