/*
 * Raises the role-property-changed event, passing the role, property type and optional skill to
 * each checker before Check.
 */
namespace HotUpdateScripts
{
    public class OnRoleProChange : Eventer<OnRoleProChangeChecker>
    {
        /// <summary>
        /// The skill argument defaults to null when callers omit it.
        /// </summary>
        public void Emit(FightRole from, int proType,ISkill skill = null)
        {
            ForEach(e=>
            {
                e.SetEventParam(from, proType,skill);
            });
        }
    }

    public class OnRoleProChangeChecker : EventChecker
    {
        public void SetEventParam(FightRole from, int proType,ISkill skill)
        {
            From = from;
            ProType = proType;
            
            Check(skill);
        }
    }
}
