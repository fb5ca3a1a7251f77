/*
 * Reacts to after-skill damage. A hit on the owner adds a stack and may fire a skill at full
 * stacks, while a hit on anyone else deals extra damage to that target. OnDamage handles both
 * cases. CheckFullOverlapNum takes the skill id from the first argument, emits that skill when the
 * stacks reach OverlayTimes, and then ends the buff.
 */
using System;
using System.Linq;
using cfg.Game;
using Google.Protobuf;
using Google.Protobuf.Collections;
using GameProto;

namespace HotUpdateScripts
{
    /// <summary>
    /// 怀抱意志
    /// 持有者受到互动攻击时叠加层数，叠满时发动技能
    /// 其他角色受到互动攻击时，受击者受到[属性]伤害
    /// </summary>
    class FightVolitionBuff : FightBuff
    {
        protected override void AddEventer()
        {
            Register(FightEventType.OnDamage, OnDamage);
        }

        private void OnDamage(EventChecker checker, ISkill skill)
        {
            if (!(skill is FightAfterSkill))
                return;

            if (checker.Target.Data.Rid == OwnerRole.Data.Rid)
            {
                // The stack is raised before the full-stack check, so the hit that fills the buff
                // is the one that triggers the skill.
                OverlapNum++;
                Activate(0);
                SyncData(2);
                CheckFullOverlapNum();
                return;
            }

            DpsData data       = new DpsData();
            data.DmgType       = 2;
            data.from          = OwnerRole;
            data.to            = checker.Target;
            data.SourceSkill   = this;

            var EffectArgu     = BuffConf.EffectArgu;
            var limitCalc      = false;                         //伤害是否受上限限制
            // Arguments after index 0 come in triples of target, property and rate per 10000; i is
            // advanced twice inside the body and once by the loop. For example, [id,1,p,5000] with
            // a value of 800 and 2 stacks adds 2*800*5000/10000 = 800.
            for (int i = 1; i < EffectArgu.Count; i++)
            {
                var ob         = EffectArgu[i++];                 //对象   1-持有者 2-受击者
                var p          = EffectArgu[i++];                 //属性
                var v          = EffectArgu[i];                   //属性倍率
                var target     = ob == 1 ? OwnerRole : data.to;   //确定对象
                if (FightDps.limitTypes.Contains((PropertyType)p)) limitCalc = true;//属于攻防生命
                var value      = 0f;                              //确定属性值
                if (!target.TryGetProperty(p, out value))
                    continue;
                FightDebug.Log($"属性={p} 值={value} proValue= {v}");
                //伤害加成  层数*属性值*比例
                data.BaseDmg  += EffectNum * value * v / 10000f;
            }

            // The total is scaled by 1 + the owner's ReinforcementDmg/1000.
            data.BaseDmg *= 1 + OwnerRole.GetProperty(PropertyType.ReinforcementDmg).Scalar / 1000;

            // The damage is capped only when some triple used an attack, defense or life type.
            if (limitCalc) FightDps.DmgLimit(data);
            FightDps.DmgFormulas(data);
        }

        /// <summary>
        /// 检测是否达到最大叠加层数
        /// </summary>
        private void CheckFullOverlapNum()
        {
            var skillId = BuffConf.EffectArgu[0];
            // With skill id 0, stacks still grow but no skill is ever fired.
            if (skillId == 0)
                return;

            if (OverlapNum == BuffConf.OverlayTimes)
            {
                FightAfterSkill skill    = OwnerRole.GetAfterAtk(skillId);
                skill.SourceSkillId      = 0;
                if (skill.Emit())
                {
                    skill.SendExtraEffect();
                }
                End();
            }
        }
    }
}
