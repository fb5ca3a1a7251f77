/*
 * Separate event type reusing OnDamage's Emit and checker as they are.
 */
namespace HotUpdateScripts
{
    public class OnTreEnd:OnDamage
    {
    }
}
