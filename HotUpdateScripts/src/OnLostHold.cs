/*
 * An OnLostHold event that inherits all its members from OnPreDamage and adds none.
 */
namespace HotUpdateScripts
{
    public class OnLostHold : OnPreDamage

    {
        public OnLostHold()
        {
        }
    }
}
