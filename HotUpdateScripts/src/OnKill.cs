/*
 * A kill event built entirely on OnPreDamage, adding no members.
 */
namespace HotUpdateScripts
{
    public class OnKill : OnPreDamage
    {
        public OnKill()
        {
        }
    }
}
