/*
 * Sets every hit's MaxDmg on the owner to 0 and consumes one stack for each distinct attacker per
 * round. The attacker list is reset on every FET_ROUND event. When the stacks run out, the buff
 * ends without a tip, and OnEnd heals based on the owner's property 2 only if stacks remain.
 */
using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    class FightGoldenEggBuff : FightBuff
    {
        private List<int> attakers = new List<int>();
        
        /// <summary>
        /// Stack count captured at OnInit; it is the denominator of the ratio in OnEnd.
        /// </summary>
        private int initOverlapNum;
        
        public override void OnInit()
        {
            initOverlapNum = OverlapNum;
        }

        protected override void AddEventer()
        {
            Register(FightEventType.FET_ROUND, OnRoundStart);
        }

        private void OnRoundStart(EventChecker checker, ISkill skill)
        {
            attakers.Clear();
        }

        public override void OnBeHitCheck(DpsData dps)
        {
            dps.MaxDmg = 0;
            if (!attakers.Contains(dps.from.Data.Rid))
            {
                attakers.Add(dps.from.Data.Rid);
                OverlapNum--;
                Activate();
                if (OverlapNum == 0)
                {
                    // Ending here returns before the tip is sent, and OnEnd then sees OverlapNum 0
                    // and skips the heal.
                    End(dps.SourceSkill);
                    return;
                }
                SyncData(2);
            }
            ComEffectTips tips = new ComEffectTips();
            tips.type = EffectTipsType.EBOAT_WOOD_GOLDEN_EGG;
            tips.to = OwnerRole.Data.Rid;
            OwnerRole.FightBase.SendCmd(tips);
        }

        protected override void OnEnd(ISkill skill)
        {
            // The ratio only gates the heal. The amount is property 2 times EffectNum times
            // args[2]/1000, e.g. 1000 * 1 * 300/1000 = 300.
            float per = OverlapNum * 1f / initOverlapNum;
            if (per > 0)
            {
                var data = new TreData();
                data.from = FromRole;
                data.to = OwnerRole;
                data.SourceSkill = this;
                OwnerRole.TryGetProperty(2, out float hp);
                data.BaseTre = hp * EffectNum * (BuffConf.EffectArgu[2] / 1000f);
                FightDps.TreFormulas(data);
                if (data.Valid)
                {
                    ComEffectTips tips = new ComEffectTips();
                    tips.type = EffectTipsType.FIGHT_ATK_WOOD_GOLDEN_EGG;
                    tips.to = OwnerRole.Data.Rid;
                    OwnerRole.FightBase.SendCmd(tips);
                }
            }

            base.OnEnd(skill);
        }
    }
}
