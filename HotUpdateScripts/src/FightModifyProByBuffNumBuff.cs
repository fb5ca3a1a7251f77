/*
 * Keeps property args[0] of the owner at args[1] times EffectNum times the number of the owner's
 * buffs that match any of args[2..]. OnInit counts the matching buffs already in BuffStore. After
 * that, the count goes up when a matching buff is successfully applied to the owner and down when
 * one is successfully removed. Each change removes the old bonus with Restore before Calculate
 * applies the new one.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 战斗期间英雄指定属性为自己携带带有特定关键词的BUFF总数量 X 某值
    /// </summary>
    class FightModifyProByBuffNumBuff : FightBuff
    {
        private PropertyType property;
        private float proValue;
        /// <summary>
        /// Running count of matching buffs, adjusted only by the event handlers and not recounted
        /// after OnInit.
        /// </summary>
        private int buffNum;

        protected override void AddEventer()
        {
            Register(FightEventType.FET_IMREDONE_BUFF, OnAddBuffEnd);
            Register(FightEventType.FET_REMOVE_BUFF, OnBuffEnd);
        }

        /// <summary>
        /// Only buffs put on the owner that succeeded and match args[2..] change the count.
        /// </summary>
        private void OnAddBuffEnd(EventChecker checker, ISkill skill)
        {
            if (checker.Target.Data.Rid != OwnerRole.Data.Rid)
                return;
            if (!checker.Succeed) return;
            var buffCfg = OwnerRole.FightBase.GetSkillConfig(checker.BuffId, 1) as SkillBuffData;
            if (!IsConformBuff(buffCfg)) return;
            buffNum++;
            // Restore must precede Calculate because it subtracts the proValue that Calculate
            // replaces.
            Restore();
            Calculate();
        }

        private void OnBuffEnd(EventChecker checker, ISkill skill)
        {
            if (checker.Target.Data.Rid != OwnerRole.Data.Rid)
                return;
            if (!checker.Succeed) return;
            var buffCfg = OwnerRole.FightBase.GetSkillConfig(checker.BuffId, 1) as SkillBuffData;
            if (!IsConformBuff(buffCfg)) return;
            buffNum--;
            Restore();
            Calculate();
        }

        protected override void Restore()
        {
            OwnerRole.AddProperty(property, -proValue);
        }

        public override void OnActivate()
        {
            Calculate();
        }

        public override void OnInit()
        {
            property = (PropertyType) BuffConf.EffectArgu[0];
            buffNum = GetBuffNum();
            Calculate();
        }
        
        private bool IsConformBuff(SkillBuffData buffCfg)
        {
            for (int i = 2; i < BuffConf.EffectArgu.Count; i++)
            {
                if (FightUtils.IsConformBuff(BuffConf.EffectArgu[i], buffCfg)) return true;
            }

            return false;
        }

        private void Calculate()
        {
            // Example: args[1] 30, EffectNum 1 and four matching buffs give 120.
            proValue = BuffConf.EffectArgu[1] * EffectNum * buffNum;
            OwnerRole.AddProperty(property, proValue);
        }

        private int GetBuffNum()
        {
            int num = 0;
            OwnerRole.Data.BuffStore.ForEach(buff =>
            {
                if (IsConformBuff(buff.BuffConf))
                {
                    num++;
                }
            });
            return num;
        }

        public override bool NeedShieldSync()
        {
            return HpPropertys.Contains(property);
        }
    }
}
