/*
 * Disables a buff carried by a role on the other side when that buff matches one of this buff's
 * EffectArgu ids via IsConformBuff. Buffs on its own side always pass.
 */
using System.Collections.Generic;

namespace HotUpdateScripts
{
    class GlobalDisableAddSpeedBuff: FightBuff
    {
        public override bool OnCheckDisable(FightBuff buff)
        {
            if (OwnerRole.Data.Side == buff.OwnerRole.Data.Side)
                return false;
            List<int> effectArgu = BuffConf.EffectArgu;
            foreach (int num in effectArgu)
            {
                if (FightUtils.IsConformBuff(num, buff.BuffConf))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
