/*
 * A fight-start event with no parameters. Emit's callback only calls Check on a checker, with a
 * null skill.
 */
namespace HotUpdateScripts
{
    public class OnFightStart : Eventer<OnFightStartChecker>
    {
        public void Emit()
        {
            ForEach((e) => { e.SetEventParam(); });
        }
    }

    public class OnFightStartChecker : EventChecker
    {
        public void SetEventParam()
        {
            Check(null);
        }
    }
}
