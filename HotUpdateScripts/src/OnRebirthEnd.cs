/*
 * Separate event type reusing OnCurHpChange's Emit and checker as they are.
 */
namespace HotUpdateScripts
{
    public class OnRebirthEnd : OnCurHpChange
    {
    }
}
