using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 持续伤害（Dot）增减伤：自身施加的buff造成的伤害修正X‰
    /// </summary>
    class FightAddDotDmgBuff : FightBuff
    {
        //EffectArgu[0] 伤害修正千分比
        //EffectArgu[1....最后] 生效的Dot buff（效果类型/buff类型/buffId），不配置则所有buff伤害生效

        /// <summary>
        /// Applies only to damage whose source is a buff, such as a poison tick, that the owner
        /// deals. The change is stacks * args[0]; a negative product goes to damage reduction.
        /// </summary>
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightBuff dot) || BuffConf.EffectArgu.Count == 0)
                return;
            if (!IsConformDot(dot))
                return;
            int per = EffectNum * BuffConf.EffectArgu[0];
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else
                dps.ReduceDmg_Per.Add(-per);
        }

        /// <summary>
        /// With only args[0] configured every buff source matches; otherwise the source buff must
        /// match one of args[1..].
        /// </summary>
        private bool IsConformDot(FightBuff dot)
        {
            var args = BuffConf.EffectArgu;
            if (args.Count == 1)
                return true;
            for (int i = 1; i < args.Count; i++)
            {
                if (dot.IsConformBuff(args[i]))
                    return true;
            }
            return false;
        }
    }
}
