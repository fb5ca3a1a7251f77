/*
 * Shield buff whose amount scales with both an incoming value and summed role properties.
 * EffectArgu[0] is a per-mille bonus on the incoming value. The remaining elements are read as
 * triples, one element later than in the base shield.
 */
using System.Collections.Generic;

namespace HotUpdateScripts
{
    class FightMasterShieldBuff:FightShieldBuff
    {
        public override void OnActivate(float param)
        {
            //按伤害转护盾的方式
            float shieldValue = param * (1f + BuffConf.EffectArgu[0] / 1000f) * CalculateShield();
            SetShieldValue(shieldValue);
        }
        /// <summary>
        /// 计算护盾值
        /// </summary>
        /// <returns></returns>
        public override float CalculateShield()
        {
            float result = 0f;
            List<int> effectArgu = BuffConf.EffectArgu;
            // Starts at 1 because element 0 is the bonus. Each pass moves i by three (two
            // post-increments plus the i++ at the end), even when the property lookup fails.
            for (int i = 1; i < effectArgu.Count;)
            {
                int casterType = effectArgu[i++];
                int proType = effectArgu[i++];
                int proNum = effectArgu[i];
                FightRole targetRole = casterType == 1 ? OwnerRole : FromRole;//来源类型
                float value;
                if (targetRole.TryGetProperty(proType, out value))
                    result += value * proNum / 1000f;
                i++;
            }

            return result * GetShieldPer();
        }
    }
}
