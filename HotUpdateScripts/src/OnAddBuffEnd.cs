/*
 * A buff-added event that reuses OnRemoveBuffEnd's Emit, checker and parameters unchanged.
 */
namespace HotUpdateScripts
{
    public class OnAddBuffEnd : OnRemoveBuffEnd
    {
        public OnAddBuffEnd()
        {
        }
    }
}
