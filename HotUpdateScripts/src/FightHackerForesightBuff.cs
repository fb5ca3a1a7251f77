/*
 * Uses up one stack for each OnOwnerDmg event whose From is the owner. At zero stacks the buff
 * ends, and then the caster launches after-attack EffectArgu[0]. That attack is skipped if the
 * owner is no longer alive.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 黑客先知的buff
    /// </summary>
    class FightHackerForesightBuff : FightBuff
    {
        //EffectArgu[0]参数对应技能
        protected override void AddEventer()
        {
            //自己受到伤害时
            Register(FightEventType.OnOwnerDmg, OnReceiveEvent);
        }

        //检查目标是否符合
        private bool CheckTarget(FightRole from)
        {
            if (from != null && from.Data.Rid == OwnerRole.Data.Rid) return true;
            return false;
        }

        private void OnReceiveEvent(EventChecker checker, ISkill logger)
        {
            if (!CheckTarget(checker.From)) return;
            OverlapNum--;
            Activate();
            // Only an exact zero triggers the attack; any other stack count is just synced.
            if (OverlapNum == 0)
            {
                // End runs before the attack, so the restore and event unregistration are done
                // before the skill is emitted.
                End(logger);
                ExecuteLogic(logger);
            }
            else
            {
                SyncData(2);
            }
        }

        //模拟对敌方造成伤害
        public override void ExecuteLogic(ISkill skill)
        {
            if (!OwnerRole.Data.ALive) return;//自身已死亡则不触发技能
            FightAfterSkill skill2 = FromRole.GetAfterAtk(BuffConf.EffectArgu[0]);
            // Nothing is emitted when the caster has no after-attack for that id.
            if (skill2 == null) return;
            skill2.SourceSkillId = 0; //新技能source为0
            if (skill2.Emit(null))
            {
                skill2.SendExtraEffect();//另附特殊效果
            }
        }
    }
}
