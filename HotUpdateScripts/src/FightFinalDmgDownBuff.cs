/*
 * Adds EffectArgu[0] × EffectNum / 1000 to the fixed final damage reduction each time the owner is
 * hit, e.g. 150 × 2 → 0.3.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 最终减伤Buff
    /// </summary>
    class FightFinalDmgDownBuff : FightBuff
    {
        //EffectArgu[0] 最终减伤千分比
        public override void OnBeHitCheck(DpsData dps)
        {
            dps.finalReduceDmg_Fix.Add(BuffConf.EffectArgu[0] * EffectNum / 1000f);
        }
    }
}
