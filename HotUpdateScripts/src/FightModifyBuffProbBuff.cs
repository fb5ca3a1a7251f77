/*
 * Adds args[0] to the Prob of any buff the owner receives whose config matches one of args[1..].
 * The break ensures it is added only once.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    class FightModifyBuffProbBuff : FightBuff
    {
        public override void OnBeAddBuff(BuffDps dps)
        {
            var argus = BuffConf.EffectArgu;
            int per = argus[0];
            //匹配
            for (int i=1;i<argus.Count;i++)
            {
                if (FightUtils.IsConformBuff(argus[i], dps.BuffCfg))
                {
                    dps.Prob += per;
                    break;
                }
            }
        }
    }
}
