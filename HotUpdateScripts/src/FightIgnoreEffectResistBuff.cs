/*
 * Clears CheckResist on every buff the owner applies.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    class FightIgnoreEffectResistBuff : FightBuff
    {
        public override void OnAddBuff(BuffDps dps)
        {
            dps.CheckResist = false;
        }
    }
}
