/*
 * Reflects part of each hit the owner takes from an enemy back onto the attacker, dealt in the
 * name of the buff's source role.
 */
using System.Linq;
using cfg.Game;

namespace HotUpdateScripts
{
    internal class FightNightingaleKissBuff:FightBuff
    {
        protected override void AddEventer()
        {
            Register(FightEventType.Dmg,OnDamage);
        }

        private void OnDamage(EventChecker checker, ISkill logger)
        {
            var from = checker.From;
            var tareget = checker.Target;
            if (!CheckTarget(from,tareget))return;
            var dmg = checker.DpsValue;
            var dpsData = new DpsData();
            dpsData.from = FromRole;
            dpsData.to = from;
            dpsData.SourceSkill = this;
            // The rate is per mille: 400 damage with EffectNum 1 and argument 250 give base damage
            // 100.
            dpsData.BaseDmg = dmg * EffectNum * BuffConf.EffectArgu[0] / 1000f;
            dpsData.DmgType = 1;
            FightDps.DmgFormulas(dpsData);
        }

        private bool CheckTarget(FightRole from, FightRole tareget)
        {
            // Same-side or null attackers are ignored, as are hits on anyone but the owner.
            if (from == null || from.Data.Side == OwnerRole.Data.Side)return false;
            if (tareget == null || tareget.Data.Rid != OwnerRole.Data.Rid) return false;
            return true;
        }
    }
}
