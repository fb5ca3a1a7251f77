/*
 * An OnEnchantBossBuffChanged event. The checker stores only the source role and the buff id, as
 * From and BuffId, then runs Check without a skill.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    public class OnEnchantBossBuffChanged : Eventer<OnEnchantBossBuffChangedChecker>
    {
        public void Emit(FightRole from, int buffId)
        {
            ForEach((e) => { e.SetEventParam(from, buffId); });
        }
    }

    public class OnEnchantBossBuffChangedChecker : EventChecker
    {
        public void SetEventParam(FightRole from, int buffId)
        {
            From = from;
            BuffId = buffId;
            Check(null);
        }
    }
}
