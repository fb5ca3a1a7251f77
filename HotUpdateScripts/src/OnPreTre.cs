/*
 * Separate event type reusing OnPreDamage's Emit parameters and checker unchanged.
 */
namespace HotUpdateScripts
{
    public class OnPreTre:OnPreDamage
    {
    }
}
