/*
 * Separate event type reusing OnRoundStart's Emit and checker as they are.
 */
namespace HotUpdateScripts
{
    public class OnRoundEnd : OnRoundStart
    {
    }
}
