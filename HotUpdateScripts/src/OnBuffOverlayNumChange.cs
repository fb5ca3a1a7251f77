/*
 * Reports a change in a buff's overlay count. Emit's callback writes the source role and buff id
 * into a checker, puts the change amount into its own ChangNum field, then calls Check with a null
 * skill.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    public class OnBuffOverlayNumChange : Eventer<OnBuffOverlayNumChangeChecker>
    {
        public void Emit(FightRole from, int buffId, int changNum)
        {
            ForEach((e) => { e.SetEventParam(from, buffId, changNum); });
        }
    }
    
    public class OnBuffOverlayNumChangeChecker : EventChecker
    {
        public int ChangNum;
        public void SetEventParam(FightRole from, int buffId, int changNum)
        {
            From = from;
            BuffId = buffId;
            ChangNum = changNum;
            Check(null);
        }
    }
}
