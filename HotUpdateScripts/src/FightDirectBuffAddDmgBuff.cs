/*
 * Attack-side counterpart: when an after-attack skill hits a target carrying a buff that matches
 * any id in args[1..], damage changes by EffectNum times args[0]. Positive values go into
 * SkillCorrection_Per and negative values, negated, into ReduceDmg_Per.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 目标身上有某（些）类BUFF时指定伤害提高
    /// </summary>
    class FightDirectBuffAddDmgBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill))
                return;
            var args = BuffConf.EffectArgu;
            bool has = false;
            for(int i=1;i<args.Count;i++)
            {
                dps.to.Data.BuffStore.ForEach(buff =>
                {
                    if (buff.IsConformBuff(args[i]))
                    {
                        has = true;
                    }
                });
                // Stops at the first id that matched anywhere in the target's BuffStore.
                if (has)
                {
                    break;
                }
            }
            if (!has)
                return;

            int per = EffectNum * args[0];
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else
                dps.ReduceDmg_Per.Add(-per);
        }
    }
}
