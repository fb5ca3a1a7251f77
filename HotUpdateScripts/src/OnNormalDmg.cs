/*
 * An OnNormalDmg event: an OnPreDamage subclass with no members of its own.
 */
namespace HotUpdateScripts
{
    public class OnNormalDmg : OnPreDamage
    {
        public OnNormalDmg()
        {
        }
    }
}
