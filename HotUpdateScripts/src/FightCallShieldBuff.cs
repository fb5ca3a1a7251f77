/*
 * Shield buff that resets its shield value to zero on activation, whatever parameter it is given.
 */
using cfg.Game;
using Google.Protobuf;
using Google.Protobuf.Collections;
using GameProto;

namespace HotUpdateScripts
{
    class FightCallShieldBuff : FightShieldBuff
    {
        FightAfterSkill EmitAfterSkill;

        public override void OnActivate(float param)
        {
            ShieldValue = new FixedNumeric(0f);
        }
        private void ApplyBuff()
        {
        }
    }
}
