/*
 * Increases the damage the owner takes from after-skill hits by the stack count times the first
 * argument. The buff ends once the owner has no living, main-skill-selectable ally left. Each kill
 * on the owner's side triggers that recheck through the OnKill handler registered in AddEventer.
 */
using System;
using cfg.Game;
using Google.Protobuf;
using Google.Protobuf.Collections;
using GameProto;

namespace HotUpdateScripts
{
    /// <summary>
    /// 虚弱
    /// 受到互动攻击增加伤害
    /// 己方其他角色全部阵亡时效果消失
    /// </summary>
    class FightWeakensBuff : FightBuff
    {
        /// <summary>
        /// 受到攻击之前 受击者检查相关增／减益BUFF和技能
        /// </summary>
        public override void OnBeHitCheck(DpsData dps)
        {
            var skill = dps.SourceSkill as FightAfterSkill;
            if (skill == null) return;
            var rate = (EffectNum * BuffConf.EffectArgu[0]);
            dps.SkillCorrection_Per.Add(rate);
        }

        protected override void AddEventer()
        {
            Register(FightEventType.OnKill, OnKill);
        }

        private void OnKill(EventChecker checker, ISkill skill)
        {
            if (!checker.Target.Data.Side.Equals(OwnerRole.Data.Side)) return;

            // The owner is excluded, so the buff ends when no teammate other than the owner is
            // alive and selectable.
            var roles = OwnerRole.FightBase.Roles.FindAll(role => role.Data.Rid != OwnerRole.Data.Rid && role.Data.Side == OwnerRole.Data.Side && role.Data.ALive && role.CanBeMainSkillSelect());
            if (roles.Count > 0)
                return;

            End(skill);
        }
    }
}
