/*
 * Boss scoring variant. Damage by side 1 to side 2 scores at a coefficient of 1, plus the fight's
 * first parameter, plus the net value of its integral buffs. The result is doubled against a boss
 * and rounded up per hit.
 */
using System;
using cfg;
using cfg.Game;
namespace HotUpdateScripts
{
    class IntegralBossIntegral: IntegralBase
    {
        float coefficient;

        public IntegralBossIntegral(FightBase fightBase):base(fightBase)
        {
            coefficient = 1.0f;
            coefficient += FightBase.Info.@params[0];
            int value = 0;
            int[] buff = FightBase.Info.buffer;
            if (buff != null)
            {
                foreach (var item in buff)
                {
                    IntegralBuffData integralBuff = FightBase.GC.IntegralBuff.GetOrDefault(item);
                    if (integralBuff == null)
                    {
                        continue;
                    }
                    // Type 1 buffs subtract. The net sum is floored at 0 before it is added, and
                    // unknown ids are skipped.
                    value += integralBuff.Type == 1 ? 0 - integralBuff.Val : integralBuff.Val;
                }
            }
            value = Math.Max(0, value);
            coefficient += value;
        }

        protected override void OnDamage(EventChecker checker, ISkill skill)
        {
            if (checker.From.Data.Side != 1 || checker.Target.Data.Side != 2) return;
            float num = checker.DpsValue;
            int b = checker.Target.Data.IsBoss ? 2 : 1;
            // For example, 12.3 damage on a boss at coefficient 4 gives 12.3 * 4 * 2 = 98.4,
            // rounded up to 99.
            double socre = Math.Ceiling(num * coefficient * b);
            TotalSocre += (int)socre;
        }
    }
}
