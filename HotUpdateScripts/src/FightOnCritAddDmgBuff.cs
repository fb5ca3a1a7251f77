/*
 * On crit attacks only, adds EffectArgu[0] times EffectNum to Random_Ext_Per. For example, 200
 * with 2 stacks adds 400.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 暴击伤害提升
    /// </summary>
    internal class FightOnCritAddDmgBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (dps.ModifyHpType != ModifyHpType.CriCal) return;
            int per = EffectNum * BuffConf.EffectArgu[0];
            dps.Random_Ext_Per.Add(per);
        }
    }
}
