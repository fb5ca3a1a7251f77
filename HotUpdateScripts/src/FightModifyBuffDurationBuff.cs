/*
 * While a buff is being added, changes its duration by EffectArgu[0] if it matches any flag listed
 * in EffectArgu[1..].
 */
namespace HotUpdateScripts
{
    internal class FightModifyBuffDurationBuff : FightBuff
    {
        public override void OnBeAddBuff(BuffDps dps)
        {
            // A duration of -1 marks a permanent buff, and it is left as is.
            if (dps.Duration == -1)
                return;//常驻buff
            System.Collections.Generic.List<int> effectArgu = BuffConf.EffectArgu;
            int value = effectArgu[0];
            for (int i = 1; i < effectArgu.Count; i++)
            {
                if (!FightUtils.IsConformBuff(effectArgu[i], dps.BuffCfg))
                    continue;
                dps.Duration += value;
                // The break applies the change only once, even when several listed flags match.
                break;
            }
        }
    }
}
