/*
 * Separate event type reusing OnRemoveBuffEnd's Emit and checker as they are.
 */
namespace HotUpdateScripts
{
    public class OnShiftBuffEnd:OnRemoveBuffEnd
    {
    }
}
