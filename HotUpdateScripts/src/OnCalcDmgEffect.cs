/*
 * A separate damage-effect event that shares OnPreDamage's members without adding any.
 */
namespace HotUpdateScripts
{
    public class OnCalcDmgEffect : OnPreDamage
    {
        public OnCalcDmgEffect()
        {
        }
    }
}
