/*
 * Uses up one stack for each link-damage event that targets the owner and comes from a
 * FightAfterSkill. Events whose AfterSkillId equals EffectArgu[1] are skipped. At zero stacks the
 * buff ends and detonates: the caster emits after-attack EffectArgu[1] and, on success, sends its
 * extra effect.
 */
using System.Linq;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 清白buff
    /// </summary>
    class FightInnocenceBuff : FightBuff
    {
        //EffectArgu[0]参数对应指定单位
        //EffectArgu[1]释放技能
        protected override void AddEventer()
        {
            //受到目标伤害时（除了某个技能ID结算），全体成员（包括自己）承受相当于自身攻击力90%伤害。结算后销毁自身buff。
            Register(FightEventType.ReceiveLinkDmg, OnReceiveEvent);
        }

        //检查目标是否符合
        private bool CheckTarget(FightRole from, FightRole tareget)
        {
            return tareget!=null && tareget.Data.Rid == OwnerRole.Data.Rid;
        }

        private void OnReceiveEvent(EventChecker checker, ISkill logger)
        {
            // Skips hits from the skill this buff detonates into, as well as hits on other units.
            if (!CheckTarget(checker.From, checker.Target) || checker.AfterSkillId== BuffConf.EffectArgu[1]) return;
            if (!(logger is FightAfterSkill)) return; //判断buff是通过回调技能才生效的buff
            OverlapNum--;
            Activate();
            // Only an exact zero detonates; any other stack count is just synced.
            if (OverlapNum == 0)
            {
                // The buff ends before detonating, so its effects and event registrations are gone
                // before the attack is emitted.
                End(logger);
                Detonate();
            }
            else
            {
                SyncData(2);
            }
            
        }

        //起爆
        private void Detonate()
        {
            FightAfterSkill skill = FromRole.GetAfterAtk(BuffConf.EffectArgu[1]);
            if (skill == null) return;
            skill.SourceSkillId = 0; //新技能 = 0，影响后期技能特殊效果
            if(skill.Emit(null))
            {
                skill.SendExtraEffect();//另附特殊效果
            }
        }

    }
}
