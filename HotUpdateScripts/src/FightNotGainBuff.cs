/*
 * Immunity check run as buffs are added. If the incoming buff matches any flag listed in
 * EffectArgu, or carries the Gain flag, its Result becomes Immunity_gain.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 免疫增益
    /// </summary>
    internal class FightNotGainBuff : FightBuff
    {
        public override void OnBeAddBuff(BuffDps dps)
        {
            // When CheckImmunity is set, this buff leaves Result untouched.
            if (dps.CheckImmunity) return;
            System.Collections.Generic.List<int> effectArgu = BuffConf.EffectArgu;
            for (int i = 0; i < effectArgu.Count; i++)
            {
                if (FightUtils.IsConformBuff(effectArgu[i], dps.BuffCfg))
                {
                    dps.Result = EffectTipsType.Immunity_gain;
                    return;
                }
            }
            //属于增益
            if (FightUtils.IsConformBuff((int)FlagType.Gain, dps.BuffCfg))
            {
                dps.Result = EffectTipsType.Immunity_gain;
            }
        }
    }
}
