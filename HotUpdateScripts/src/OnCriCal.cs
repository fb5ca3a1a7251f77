/*
 * An OnCriCal event that shares OnPreDamage's members and adds none of its own.
 */
namespace HotUpdateScripts
{
    public class OnCriCal : OnPreDamage
    {
        public OnCriCal()
        {
        }
    }
}
