/*
 * Adds EffectArgu[0] times EffectNum to Random_Ext_Per on crit attack checks, the same logic as
 * FightOnCritAddDmgBuff.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 虎啸回山（被暴击增加暴击率）   随机增幅
    /// </summary>
    internal class FightTigerRoarBuff : FightBuff
    {
        /// <summary>
        /// 只用了一个千分比
        /// </summary>
        public override void OnAttackCheck(DpsData dps)
        {
            // Non-crit hits are left unchanged.
            if (dps.ModifyHpType != ModifyHpType.CriCal) return;
            int per = EffectNum * BuffConf.EffectArgu[0];
            dps.Random_Ext_Per.Add(per);
        }
    }
}
