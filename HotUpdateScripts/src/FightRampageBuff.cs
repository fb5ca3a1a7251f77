/*
 * Gives the owner a chance to act again after a normal attack. After each skill end where the
 * owner was the last actor and the main skill has type 1, it rolls against a per-mille probability
 * that drops with each success this round. A hit sets AgainInputSkill. Round end clears both the
 * flag and the counter.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 暴走
    /// </summary>
    internal class FightRampageBuff:FightBuff
    {
        /// <summary>
        /// Counts successes this round. It lowers the next chance and is reset at round end.
        /// </summary>
        private int triggerCount = 0;//本回合触发数
        protected override void AddEventer()
        {
            //技能结束
            Register(FightEventType.OnSkillEnd, OnSkillEnd);
            //回合结束
            Register(FightEventType.OnRoundEnd, OnRoundEnd);
        }

        private void OnRoundEnd(EventChecker checker, ISkill skill)
        {
            if (!CheckTarget(checker)) return;
            OwnerRole.AgainInputSkill = false;
            triggerCount = 0;
        }

        private void OnSkillEnd(EventChecker checker, ISkill skill)
        {
            if (!CheckTarget(checker) || OwnerRole.FightBase.LastActionRole.Data.Rid != OwnerRole.Data.Rid) return;
            if (!OwnerRole.Data.Skills.TryGetValue(checker.MainSkillId, out FightSkill fightSkill)) return;
            SkillAtkData skillAtkData = fightSkill.SkillConf;
            if (skillAtkData.Type != 1) return;//普通攻击
            //概率2=max（1参数-2参数x回合标记，3参数）
            int prpobablity= Math.Max(BuffConf.EffectArgu[0]-BuffConf.EffectArgu[1]*triggerCount, BuffConf.EffectArgu[2]);
            // The probability is compared against a roll from Rand(1, 1000), so it works as per
            // mille.
            if (prpobablity >= OwnerRole.FightBase.Rand(1, 1000))
            {
                ++triggerCount;
                OwnerRole.AgainInputSkill = true;
            }
        }
        private bool CheckTarget(EventChecker checker)
        {
            // Only events that have a From role and target the owner pass.
            return checker.From != null && checker.Target.Data.Rid==OwnerRole.Data.Rid;
        }

    }
}
