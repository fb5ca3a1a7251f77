/*
 * Seals any buff added to the owner whose type matches one of the configured arguments, and ends
 * itself once the owner has no living, selectable ally left. OnBeAddBuff marks matching buffs with
 * a seal result. The OnKill handler registered in AddEventer rechecks the owner's side after each
 * kill on that side.
 */
using System;
using cfg.Game;
using Google.Protobuf;
using Google.Protobuf.Collections;
using GameProto;

namespace HotUpdateScripts
{
    /// <summary>
    /// 3_64 魔性凝视
    /// 封印参数所列类型的BUFF
    /// 己方其他角色全部阵亡时效果消失
    /// </summary>
    class FightDevourBuff :FightBuff
    {
        public override void OnBeAddBuff(BuffDps dps)
        {
            var Effects = BuffConf.EffectArgu;
            for (int i = 0; i < Effects.Count; i++)
            {
                // Later matches set the same result, so the loop runs over every argument without
                // stopping early.
                if (FightUtils.IsConformBuff(Effects[i], dps.BuffCfg))
                    dps.Result = EffectTipsType.SealBuff;
            }
        }

        protected override void AddEventer()
        {
            Register(FightEventType.OnKill, OnKill);
        }

        private void OnKill(EventChecker checker, ISkill skill)
        {
            if (!checker.Target.Data.Side.Equals(OwnerRole.Data.Side)) return;

            var roles = OwnerRole.FightBase.Roles.FindAll(role => role.Data.Rid != OwnerRole.Data.Rid && role.Data.Side == OwnerRole.Data.Side && role.Data.ALive && role.CanBeMainSkillSelect());
            if (roles.Count > 0)
                return;

            End(skill);
        }
    }
}
