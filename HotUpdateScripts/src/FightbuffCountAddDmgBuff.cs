/*
 * On each outgoing hit, counts the buffs on the owner that match any buff type listed in
 * EffectArgu[1] onward. It multiplies that count by EffectNum × EffectArgu[0]. A positive result
 * goes to SkillCorrection_Per; otherwise the negated value goes to ReduceDmg_Per.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 单体检测的指定buff改变伤害Buff
    /// </summary>
    class FightbuffCountAddDmgBuff : FightBuff
    {
        //ConfArgu[0]参数对应附身百分比（千分位）
        //ConfArgu[1....最后]target中附身的buff类型
        //当攻击角色身上附身了configArgu1类型的buff，增加configArgu0的伤害。受击者身上每有1个configArgu1类型的buff，再多增加configArgu0的伤害。

        #region 覆盖方法
        //当自身单次伤害计算完毕时
        public override void OnAttackCheck(DpsData dps)
        {
            int count = GetBuffCount();
            // Example: two matching buffs, EffectNum 1 and argument 100 give 200. With no matches,
            // 0 is added to ReduceDmg_Per.
            int val = count * EffectNum*BuffConf.EffectArgu[0];
            if (val > 0)
            {
                dps.SkillCorrection_Per.Add(val); //技能百分比伤害加成
            }
            else
            {
                dps.ReduceDmg_Per.Add(-val);
            }
        }
        #endregion

        #region 私有方法
        //获取对应Buff个数
        private int GetBuffCount()
        {
            int count = 0;
            // Scans the owner's own buff store, one check per buff.
            OwnerRole.Data.BuffStore.ForEach((buff) =>
            {
                if (IsConformBuff(buff)) //从第二个index起，为配置的buff
                {
                    count++;
                }
            });
            return count;
        }

        //是不是对应的Buff
        private bool IsConformBuff(FightBuff buff)
        {
            var conf = BuffConf.EffectArgu;
            // Stops at the first matching type, so a buff is counted once even if it matches
            // several types.
            for (int i = 1; i < conf.Count; i++)
            {
                if (buff.IsConformBuff(conf[i])) //从第二个index起，为配置的buff
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
