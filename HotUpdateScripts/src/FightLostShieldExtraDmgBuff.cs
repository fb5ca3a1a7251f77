/*
 * When the owner breaks a target's shield, deals an extra damage instance of DmgType 2 from the
 * owner to that target.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 护盾值被破盾的那次攻击防御目标护盾的伤害会提高X%
    /// </summary>
    class FightLostShieldExtraDmgBuff : FightBuff
    {
        protected override void AddEventer()
        {
            Register(FightEventType.FET_LOSEMYSHELD, OnLostShield);
        }
        private void OnLostShield(EventChecker checker, ISkill skill)
        {
            if (checker.From.Data.Rid != OwnerRole.Data.Rid)
                return;
            //破盾也是一次攻击
            DpsData dpsData = new DpsData();
            dpsData.DmgType = 2;
            dpsData.from = OwnerRole;
            dpsData.to = checker.Target;
            dpsData.SourceSkill = this;

            float dmg = checker.DpsValue;
            // Example: a 2000-point breaking hit with EffectNum 1 and args[0] 150 gives a base of
            // 300.
            dpsData.BaseDmg = dmg * EffectNum * (BuffConf.EffectArgu[0] / 1000f);
            FightDps.DmgFormulas(dpsData);
        }
    }
}
