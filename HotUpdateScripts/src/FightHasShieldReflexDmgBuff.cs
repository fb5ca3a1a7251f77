/*
 * Whenever an enemy damages the owner while the owner's ShieldValue property is non-zero, deals
 * damage back to that attacker. The damage is credited to the buff's applier (FromRole), not to
 * the owner.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    class FightHasShieldReflexDmgBuff : FightBuff
    {
        protected override void AddEventer()
        {
            Register(FightEventType.FET_DAMAGE, OnDamage);
        }
        private void OnDamage(EventChecker checker, ISkill logger)
        {
            if (OwnerRole.GetProperty((int) PropertyType.ShieldValue) == 0)
                return;

            FightRole from = checker.From;
            FightRole target = checker.Target;
            if (!CheckTarget(from, target))
                return;
            float dmg = checker.DpsValue;
            DpsData dpsData = new DpsData();
            dpsData.from = FromRole;
            dpsData.to = from;
            dpsData.SourceSkill = this;
            // Example: a 1000-point hit with EffectNum 1 and args[0] 200 reflects a base of 200.
            dpsData.BaseDmg = dmg * EffectNum * BuffConf.EffectArgu[0] / 1000f;
            FightDps.DmgFormulas(dpsData);
        }

        private bool CheckTarget(FightRole from, FightRole tareget)
        {
            //非敌方，无目标，不监听己方行动
            if (from == null || from.Data.Side == OwnerRole.Data.Side)
                return false;
            else if (tareget == null || tareget.Data.Rid != OwnerRole.Data.Rid)
                return false;
            return true;
        }
    }
}
