/*
 * An OnDeathDmg event that reuses OnPreDamage's members on its own instance.
 */
namespace HotUpdateScripts
{
    public class OnDeathDmg : OnPreDamage
    {
        public OnDeathDmg()
        {
        }
    }
}
