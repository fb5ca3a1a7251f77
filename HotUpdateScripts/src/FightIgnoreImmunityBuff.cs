/*
 * Sets CheckImmunity to true on every buff the owner applies.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    class FightIgnoreImmunityBuff : FightBuff
    {
        public override void OnAddBuff(BuffDps dps)
        {
            dps.CheckImmunity = true;
        }
    }
}
