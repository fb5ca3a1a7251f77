using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 自身带有指定buff时受到的伤害修正，每有一个指定buff修正一次
    /// </summary>
    class FightbuffCountAddBeDmgBuff : FightBuff
    {
        //EffectArgu[0] 每个buff的受伤修正千分比
        //EffectArgu[1....最后] 自身身上要统计的buff（效果类型/buff类型/buffId）

        /// <summary>
        /// Damage taken changes by matching buffs * stacks * args[0]. For example, 2 matching
        /// buffs, 1 stack and 100 give 200 more; a negative product goes to damage reduction.
        /// </summary>
        public override void OnBeHitCheck(DpsData dps)
        {
            if (BuffConf.EffectArgu.Count < 2)
                return;
            int count = GetBuffCount();
            if (count == 0)
                return;
            int per = count * EffectNum * BuffConf.EffectArgu[0];
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else
                dps.ReduceDmg_Per.Add(-per);
        }

        /// <summary>
        /// Counts the owner's buffs that match any configured id, each buff once. This buff
        /// itself is not counted.
        /// </summary>
        private int GetBuffCount()
        {
            int count = 0;
            var args = BuffConf.EffectArgu;
            OwnerRole.Data.BuffStore.ForEach(buff =>
            {
                if (buff == this)
                    return;
                for (int i = 1; i < args.Count; i++)
                {
                    if (buff.IsConformBuff(args[i]))
                    {
                        count++;
                        return;
                    }
                }
            });
            return count;
        }
    }
}
