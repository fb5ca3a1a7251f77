/*
 * Separate event type reusing OnPreDamage's Emit and checker as they are.
 */
namespace HotUpdateScripts
{
    public class OnUnderStand:OnPreDamage
    {
    }
}
