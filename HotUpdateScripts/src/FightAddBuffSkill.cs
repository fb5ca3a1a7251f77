/*
 * Attaches buff SkillArgs[0] to every target. The layer count is the main skill's parameter when
 * that is positive, otherwise SkillArgs[2], and SkillArgs[3] is passed as the odds. Pre-add and
 * add-end events bracket each attach. Chain-type buffs that attach successfully are collected and
 * announced in a single command after the loop.
 */
using System.Collections.Generic;
using cfg;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 【二技能】- 给目标挂buff的子技能处理逻辑
    /// 如果主技能带有参数 那么就用其替换掉buff的叠加层数
    /// </summary>
    class FightAddBuffSkill : FightAfterSkill
    {
        /// <summary>
        /// Role ids of chain targets for one run. It is cleared after sending, so the next run
        /// starts empty.
        /// </summary>
        private List<int> chains = new List<int>();
        public FightAddBuffSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
        {

        }

        protected override void DoLogic()
        {
            FightDebug.Log($"{AfterSkillConf.Id} AddBuff类技能执行逻辑...");
            var sk = GetMainSkill();
            int overlapNum = (sk != null && sk.SkillParam > 0) ? sk.SkillParam : SkillArgs[2];
            Targets.ForEach(target =>
            {
                var skBuffConf = OwnerRole.FightBase.GetSkillConfig(SkillArgs[0], 1) as SkillBuffData;
                // Fires before Attach, so pre-add listeners run ahead of the buff store change.
                OwnerRole.FightBase.Eventer.OnPreAddBuff.Emit(OwnerRole, target, skBuffConf.Id, AfterSkillConf.Id, this);
                int odds = SkillArgs[3];
                var result = target.Data.BuffStore.Attach(this, SkillArgs[0],
                    SkillArgs[1], overlapNum, odds);
                bool isSuccess = result.Item1 == EffectTipsType.None; //不成功则为免疫等特殊情况
                if (skBuffConf.BuffType == BuffType.Chain && isSuccess)//链接buff 统一移除后再添加
                {
                    chains.Add(target.Data.Rid);
                }
                OwnerRole.FightBase.Eventer.OnAddBuffEnd.Emit(OwnerRole, target, skBuffConf.Id, isSuccess,
                    AfterSkillConf.Id, result.Item2, this);
                DoEffectSK(isSuccess, target);
            });
            // One command carries every chained role from this run.
            if (chains.Count > 0)
            {
                ComChainEffect cmd = new ComChainEffect();
                cmd.roles = chains.ToArray();
                OwnerRole.FightBase.SendCmd(cmd);
                chains.Clear();
            }
        }
    }
}
