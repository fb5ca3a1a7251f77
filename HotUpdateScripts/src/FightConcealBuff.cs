/*
 * Ends this buff when a role on the owner's side is killed and the owner has no other living ally
 * that CanBeMainSkillSelect accepts. The owner itself is excluded from that search by Rid.
 */
using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    class FightConcealBuff : FightBuff
    {
        protected override void AddEventer()
        {
            Register(FightEventType.FET_KILL, OnKill);
        }

        private void OnKill(EventChecker checker, ISkill skill)
        {
            if (checker.Target.Data.Side != OwnerRole.Data.Side) return;
            List<FightRole> roles = OwnerRole.FightBase.Roles.FindAll(role =>
                role.Data.Rid != OwnerRole.Data.Rid &&
                role.Data.Side == OwnerRole.Data.Side &&
                role.Data.ALive &&
                role.CanBeMainSkillSelect());
            if (roles.Count > 0)
                return;
            End(skill);
        }
    }
}
