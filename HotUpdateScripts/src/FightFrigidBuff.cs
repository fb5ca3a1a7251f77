/*
 * Stack-based buff that increases the damage the owner takes from after-attack skills by EffectNum
 * times args[0]. Each qualifying shield event consumes one stack, re-activates the buff, and then
 * either ends it at zero stacks or syncs the new count. Qualifying events are FET_COOL_SHELD on
 * the owner and a shield buff finishing being applied. Once the owner takes damage from
 * after-skill args[1], the detonated flag stops further stack consumption.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    class FightFrigidBuff : FightBuff
    {
        /// <summary>
        /// Set once and never cleared here; it guards both stack-consuming handlers.
        /// </summary>
        private bool detonated;

        protected override void AddEventer()
        {
            Register(FightEventType.FET_IMREDONE_BUFF, OnAddBuffEnd);
            Register(FightEventType.FET_COOL_SHELD, OnTreEnd);
            Register(FightEventType.FET_DAMAGE, OnDamage);
        }

        private void OnDamage(EventChecker checker, ISkill logger)
        {
            if (checker.Target.Data.Rid != OwnerRole.Data.Rid ||
                checker.AfterSkillId != BuffConf.EffectArgu[1])
                return;
            detonated = true;
        }

        private void OnTreEnd(EventChecker checker, ISkill logger)
        {
            if (detonated)
                return;
            if (checker.Target.Data.Rid != OwnerRole.Data.Rid)
            {
                return;
            }

            OverlapNum--;
            OwnerRole.FightBase.Eventer.OnEnchantBossBuffChanged.Emit(OwnerRole, BuffConf.Id);
            Activate();
            if (OverlapNum == 0)
            {
                End(logger);
            }
            else
            {
                SyncData(2);
            }
        }

        private void OnAddBuffEnd(EventChecker checker, ISkill logger)
        {
            if (detonated)
                return;
            // Only the owner applying to an enemy is skipped; buffs from other roles pass this
            // check whatever their target.
            if (checker.From.Data.Rid == OwnerRole.Data.Rid &&
                checker.Target.Data.Side != OwnerRole.Data.Side)
                return;
            int cfgId = checker.BuffId;
            if (cfgId == 0)
                return;
            SkillBuffData cfg = FightBase.GC.SkillBuff.Get(cfgId);
            // A missing config does not stop the handler, so an unknown buff id still consumes a
            // stack.
            if (cfg != null && !cfg.Effect.Contains(BuffEffectType.BET_SHIELD))
                return;

            OverlapNum--;
            OwnerRole.FightBase.Eventer.OnEnchantBossBuffChanged.Emit(OwnerRole, BuffConf.Id);
            Activate();
            if (OverlapNum == 0)
            {
                End(logger);
            }
            else
            {
                SyncData(2);
            }
        }

        public override void OnBeHitCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill))
                return;
            int per = EffectNum * BuffConf.EffectArgu[0];
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else
                dps.ReduceDmg_Per.Add(-per);
        }
    }
}
