/*
 * When the owner is the target of a link-damage event, the caster launches an extra after-attack
 * whose id is EffectArgu[0]. If the emit succeeds, the attack's extra effect is also sent.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 獠牙buff
    /// </summary>
    class FightFangsBuff : FightBuff
    {
        //EffectArgu[0]参数对应技能
        protected override void AddEventer()
        {
            //受到链接伤害时
            Register(FightEventType.ReceiveLinkDmg, OnReceiveEvent);
        }

        //检查目标是否符合
        private bool CheckTarget(FightRole from, FightRole tareget)
        {
            // Only the target is checked; the from argument is ignored.
            if (tareget != null && tareget.Data.Rid == OwnerRole.Data.Rid) return true;
            return false;
        }

        private void OnReceiveEvent(EventChecker checker, ISkill logger)
        {
            if (!CheckTarget(checker.From, checker.Target)) return;
            //额外追加造成一次攻击
            FightAfterSkill skill = FromRole.GetAfterAtk(BuffConf.EffectArgu[0]);
            // Nothing happens when the caster has no after-attack for that id.
            if (skill == null) return;
            skill.SourceSkillId = 0; //新技能 = 0，影响后期技能特殊效果
            if (skill.Emit(null))
            {
                skill.SendExtraEffect();//另附特殊效果
            }

        }
    }
}
