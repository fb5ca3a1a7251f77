/*
 * A fight-end event. Emit's callback stores the result in Win and runs Check. The checker's
 * OnCheck override returns whatever FightEndCheck returns.
 */
namespace HotUpdateScripts
{
    public class OnFightEnd : Eventer<OnFightEndChecker>
    {
        public void Emit(bool win)
        {
            ForEach((e) => { e.SetEventParam(win); });
        }
    }

    public class OnFightEndChecker : EventChecker
    {
        public void SetEventParam(bool win)
        {
            Win = win;
            Check(null);
        }
        
        protected override bool OnCheck()
        {
            if (!FightEndCheck())
                return false;
            return true;
        }
    }
}
