/*
 * Raises the shield-added event. Each checker stores the role, buff id and shield amount, the
 * amount going into DpsValue, and then runs Check with no skill.
 */
namespace HotUpdateScripts
{
    public class OnAddShieldEnd : Eventer<OnAddShieldEndChecker>
    {
        public void Emit(FightRole from, int buffId, float shieldValue)
        {
            ForEach(e=>
            {
                e.SetEventParam(from, buffId,shieldValue );
            });
        }
    }

    public class OnAddShieldEndChecker : EventChecker
    {
        public void SetEventParam(FightRole from, int buffId,float shieldValue)
        {
            From = from;
            BuffId = buffId;
            DpsValue = shieldValue;

            Check(null);
        }
    }
}
