/*
 * Raises the round-start event for one role; each checker records it as From and runs Check
 * without a skill.
 */
namespace HotUpdateScripts
{
    /// <summary>
    /// 主技能回合开始
    /// </summary>
    public class OnRoundStart : Eventer<OnRoundStartChecker>
    {

        public void Emit(FightRole role)
        {
            ForEach(e=>
            {
                e.SetEventParam(role);
            });
        }

    }

    public class OnRoundStartChecker : EventChecker
    {
        public void SetEventParam(FightRole role)
        {
            From = role;

            Check(null);
        }
    }
}
