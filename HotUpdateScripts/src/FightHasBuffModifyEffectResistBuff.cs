/*
 * When the owner receives a buff from an after-attack skill, raises EffectResist by EffectNum
 * times args[0]. This applies only if the receiving role (dps.to) carries no buff matching any of
 * args[1..].
 */
using cfg.Game;

namespace HotUpdateScripts
{
    class FightHasBuffModifyEffectResistBuff : FightBuff
    {
        public override void OnBeAddBuff(BuffDps dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill))
                return;
            bool has = false;
            dps.to.Data.BuffStore.ForEach(buff =>
            {
                if(IsConformBuff(buff)) has =true;
            });
            if (!has)
            {
                ModifyEffectResist(dps);
            }
        }

        /// <summary>
        /// Returns true on the first id in args[1..] that the buff matches.
        /// </summary>
        private bool IsConformBuff(FightBuff buff)
        {
            var args = BuffConf.EffectArgu;
            for (int i = 1; i < args.Count; i++)
            {
                if (buff.IsConformBuff(args[i])) return true;
            }
            return false;
        }
        private void ModifyEffectResist(BuffDps dps)
        {
            int value = EffectNum * BuffConf.EffectArgu[0];
            dps.EffectResist += value;
        }
    }
}
