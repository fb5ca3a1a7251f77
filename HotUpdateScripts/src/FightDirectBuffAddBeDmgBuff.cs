/*
 * When the owner is hit by an after-attack skill, changes the damage by EffectNum times args[0],
 * but only if the hit's target carries a buff matching one of args[1..].
 */
using cfg.Game;

namespace HotUpdateScripts
{
    class FightDirectBuffAddBeDmgBuff : FightBuff
    {
        public override void OnBeHitCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill))
                return;
            var args = BuffConf.EffectArgu;
            bool has = false;
            dps.to.Data.BuffStore.ForEach(buff =>
            {
                // ForEach cannot break, so this flag skips the remaining buffs once a match is
                // found.
                if (has)
                    return;
                for (int i = 1; i < args.Count; i++)
                {
                    if(buff.IsConformBuff(args[i])) has = true;
                    if (has)
                        break;
                }
            });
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
