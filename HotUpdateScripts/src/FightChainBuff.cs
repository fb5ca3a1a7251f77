/*
 * Splits link damage: when an enemy-side source hits another unit through an after-skill, the
 * owner takes a share of it. The hit unit must carry a Link buff from the same caster as the
 * owner's Link buff. The owner's share is the event's DpsValue × EffectNum × EffectArgu[0] / 1000,
 * sent through FightDps.DmgFormulas with this buff as the source skill.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 链接Buff
    /// </summary>
    class FightChainBuff : FightBuff
    {
        //EffectArgu[0]参数对应伤害比千分比
        protected override void AddEventer()
        {
            //受到自己技能Buff伤害时
            Register(FightEventType.ReceiveLinkDmg, OnReceiveEvent);
        }

        //检查目标是否符合
        private bool CheckTarget(EventChecker checker)
        {
            FightRole from = checker.From;
            FightRole target = checker.Target;
            // The source must be on a different side from the owner.
            if (from == null || from.Data.Side == OwnerRole.Data.Side) return false;
            // Damage to the owner itself is ignored, so the owner never re-splits its own share.
            if (target == null || target.Data.Rid == OwnerRole.Data.Rid) return false;
            // An AfterSkillId of 0 means the hit came from no after-skill, so it is skipped.
            if (checker.AfterSkillId == 0) return false;
            if (!target.Data.BuffStore.HasBuffTypes.Contains(BuffType.Link)) return false;
            var srcBuff = target.Data.BuffStore.GetBuffByType(BuffType.Link);
            var newBuff = this.OwnerRole.Data.BuffStore.GetBuffByType(BuffType.Link);
            // Both Link buffs must come from the same caster Rid.
            if (srcBuff.FromRole.Data.Rid != newBuff.FromRole.Data.Rid) return false;
            return true;
        }

        private void OnReceiveEvent(EventChecker checker, ISkill logger)
        {
            if (!CheckTarget(checker)) return;

            #region 计算伤害
            DpsData dps = new DpsData();
            dps.from = FromRole;
            dps.to = OwnerRole;
            dps.SourceSkill = this;
            // Example: DpsValue 1000, EffectNum 1 and argument 300 give a base damage of 300.
            dps.BaseDmg = checker.DpsValue * EffectNum * BuffConf.EffectArgu[0] / 1000f;
            dps.DmgType = 2;//半算
            FightDps.DmgFormulas(dps);
            #endregion
        }
    }
}
