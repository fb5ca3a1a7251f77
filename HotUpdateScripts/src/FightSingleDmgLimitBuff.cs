/*
 * Caps the damage the owner can take in one round at EffectArgu[0] per mille of max HP times
 * EffectNum. Damage from the other side is summed through OnReceiveDamage and reset at OnRoundEnd.
 * Each hit check then limits dps.MaxDmg to what is left of the cap.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 角色一回合内最大承受伤害
    /// </summary>
    internal class FightSingleDmgLimitBuff : FightBuff
    {
        private float recordDmg = 0;//本回合累计承受伤害
        private int maxDmg;//最大承受值
        protected override void AddEventer()
        {
            //回合结束
            Register(FightEventType.OnRoundEnd, OnRoundEnd);
            //受到伤害
            Register(FightEventType.OnReceiveDamage, OnDamage);
        }
        private void OnDamage(EventChecker checker, ISkill logger)
        {
            //目标是自己
            if (checker.Target.Data.Rid != OwnerRole.Data.Rid) return;
            //来源为敌方
            if(checker.From.Data.Side==OwnerRole.Data.Side)    return;
            // Only damage to the owner from a role on a different Side is counted.
            recordDmg += checker.DpsValue;
        }
        private void OnRoundEnd(EventChecker checker, ISkill logger)
        {
            recordDmg = 0;
        }
        /// <summary>
        /// 当进入生效状态时触发
        /// </summary>
        public override void OnActivate()
        {
            // Example: arg 300, EffectNum 1 and MaxHP 10000 give a cap of 3000.
            maxDmg = (int)(BuffConf.EffectArgu[0] * EffectNum / 1000f * OwnerRole.MaxHP);
        }

        public override void OnBeHitCheck(DpsData dps)
        {
            // Clamped at 0 once the round's damage reaches the cap.
            float tempMax = Math.Max(0, maxDmg - recordDmg);
            // A positive MaxDmg already set is kept if it is smaller. A value of 0 or less is
            // replaced by the remaining cap.
            if (dps.MaxDmg > 0)
            {
                dps.MaxDmg = Math.Min(tempMax, dps.MaxDmg);
            }
            else
                dps.MaxDmg = tempMax;
        }
    }
}
