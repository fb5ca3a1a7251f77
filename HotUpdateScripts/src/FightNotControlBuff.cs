/*
 * Immunity check run as buffs are added. If the incoming buff matches any flag listed in
 * EffectArgu, or carries the Control flag, its Result becomes Immunity.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 免疫控制
    /// </summary>
    internal class FightNotControlBuff : FightBuff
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
                    dps.Result = EffectTipsType.Immunity;
                    return;
                }
            }
            //属于控制
            if (FightUtils.IsConformBuff((int)FlagType.Control, dps.BuffCfg))
            {
                dps.Result = EffectTipsType.Immunity;
            }
        }
    }
}
