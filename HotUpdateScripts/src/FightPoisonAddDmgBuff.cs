/*
 * Raises skill correction on attacks against a target that carries any buff whose Id is listed in
 * this buff's EffectArgu.
 */
using System;

namespace HotUpdateScripts
{
    /// <summary>
    /// 毒血伤害提升
    /// </summary>
    internal class FightPoisonAddDmgBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            int count = 0;
            int value = BuffConf.EffectArgu[0];
            dps.to.Data.BuffStore.ForEach((FightBuff buff) =>
            {
                if(BuffConf.EffectArgu.Contains(buff.BuffConf.Id))
                {
                    count++;
                }
            });
            // The count only has to be nonzero. The bonus does not grow with the number of
            // matching buffs on the target.
            if (count == 0)
            {
                return;
            }
            int per = EffectNum * BuffConf.EffectArgu[0];
            dps.SkillCorrection_Per.Add(per);
        }
    }
}
