/*
 * Shared base handed to event handlers as the triggering skill; it carries its owner role.
 */
namespace HotUpdateScripts

{
    public class ISkill
    {
        public FightRole OwnerRole;
    }
}
