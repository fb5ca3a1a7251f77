/*
 * Separate event type reusing OnSkillStart's Emit and checker as they are.
 */
namespace HotUpdateScripts
{
    public class OnSkillEnd : OnSkillStart
    {
    }
}
