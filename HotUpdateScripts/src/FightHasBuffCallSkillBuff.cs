/*
 * At the start of the applier's round, if the owner carries a buff matching args[0], the applier
 * casts its after-attack args[1] on the owner alone. The extra effect is sent only when Emit
 * reports success.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 施加者回合开始时，若携带者身上有指定BUFF，施加者对其施放指定技能
    /// </summary>
    class FightHasBuffCallSkillBuff : FightBuff
    {
        protected override void AddEventer()
        {
            Register(FightEventType.FET_ROUND, OnRoundStart);
        }
        private void OnRoundStart(EventChecker checker, ISkill skill)
        {
            if (checker.From.Data.Rid != FromRole.Data.Rid)
                return;
            bool has = false;
            OwnerRole.Data.BuffStore.ForEach(buff =>
            {
                if(IsConformBuff(buff)) has =true;
            });
            if (has)
            {
                int afterSkillId = BuffConf.EffectArgu[1];
                FightAfterSkill after = FromRole.GetAfterAtk(afterSkillId);
                if (after == null)
                    return;
                // Cleared so that the cast carries no source skill id.
                after.SourceSkillId = 0;
                if(after.Emit(new System.Collections.Generic.List<FightRole>(){OwnerRole}))
                    after.SendExtraEffect();
            }
        }

        private bool IsConformBuff(FightBuff buff)
        {
            return buff.IsConformBuff(BuffConf.EffectArgu[0]);
        }
    }
}
