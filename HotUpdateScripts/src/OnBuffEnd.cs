/*
 * Emit hands ForEach a callback that stores the source role and buff id on a checker as From and
 * BuffId, then runs Check with the skill.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    public class OnBuffEnd : Eventer<OnBuffEndChecker>
    {
        public void Emit(FightRole from, int buffId, ISkill skill)
        {
            ForEach((e) => { e.SetEventParam(from, buffId, skill); });
        }
    }
    
    public class OnBuffEndChecker : EventChecker
    {
        public void SetEventParam(FightRole from, int buffId, ISkill skill)
        {
            From = from;
            BuffId = buffId;
            Check(skill);
        }
    }
}
