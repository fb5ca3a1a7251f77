/*
 * Scores a boss fight whose damage multiplier grows as buffs are removed. Every RemoveBuff event
 * counts toward a stage, and each new stage adds its bonus to extraRate. When a round-end event
 * from the boss reports OwnerRound 5, that bonus is folded into Rate once. From then on, damage
 * from side 1 to side 2 scores at Rate, and the part above 1x is also tracked as extraSocre.
 * Round-end handling runs the base score update first, then sends stage and extra-score commands
 * for display.
 */
using cfg;
using cfg.Game;
namespace HotUpdateScripts
{
    class EnchantBossIntegral: IntegralBase
    {
        /// <summary>
        /// Damage multiplier. It stays 1 until the boss's fifth round and is raised at most once,
        /// because that step requires Rate == 1.
        /// </summary>
        int Rate = 1;
        /// <summary>
        /// Counts every RemoveBuff event, whichever buff was removed.
        /// </summary>
        int removeOverlapNum;
        int Stage;
        /// <summary>
        /// Bonus rate added when each stage is reached, indexed by stage. Stage stops at the last
        /// index of the array.
        /// </summary>
        int[] stagOverlapNums = { 0,1,2,2,4,4,4 };
        int extraSocre;
        int extraRate;
        
        public EnchantBossIntegral(FightBase fightBase):base(fightBase)
        {
            
        }

        protected override void AddEventer()
        {
            base.AddEventer();
            Register(FightEventType.RemoveBuff, OnEnchantBossBuffChanged);
        }

        protected override void OnDamage(EventChecker checker, ISkill skill)
        {
            if (checker.From.Data.Side != 1 || checker.Target.Data.Side != 2) return;
            float num = checker.DpsValue;
            TotalSocre += (int)(num * Rate);
            // Only the part beyond 1x is added here. For example, Rate 4 and 100 damage add 400 to
            // TotalSocre and 300 to extraSocre; both casts truncate.
            extraSocre += (int)(num * (Rate -1));
        }

        void OnEnchantBossBuffChanged(EventChecker checker, ISkill skill)
        {
            removeOverlapNum++;
            CalculateStag();
        }

        protected override void OnRoundEnd(EventChecker checker, ISkill skill)
        {
            base.OnRoundEnd(checker, skill);
            if(checker.From.Data.IsBoss)
            {
                if(checker.From.OwnerRound == 3)
                {
                    ComExtraStage cmd = new ComExtraStage();
                    cmd.stage = Stage;
                    cmd.showStage = true;
                    FightBase.SendCmd(cmd);
                }
                else if(checker.From.OwnerRound == 5)
                {
                    // After this step Rate is above 1, so stages reached later still raise
                    // extraRate but no longer change Rate.
                    if(Rate == 1 && extraRate > 0)
                    {
                        Rate += extraRate;
                        ComExtraStage cmd = new ComExtraStage();
                        cmd.stage = Stage;
                        cmd.showStage = true;
                        cmd.extraRate = Rate;
                        FightBase.SendCmd(cmd);
                    }
                }
            }
            if(Stage > 0 && Rate == 1)
            {
                ComExtraStage cmd = new ComExtraStage();
                cmd.stage = Stage;
                cmd.showStage = true;
                FightBase.SendCmd(cmd);
            }
            if (extraSocre > 0 || Rate > 1)
            {
                ComExtraScore cmd = new ComExtraScore();
                cmd.extraSocre = extraSocre;
                cmd.rate = Rate;
                FightBase.SendCmd(cmd);
            }
        }
        void CalculateStag()
        {
            // Advances at most one stage per call. Stage n needs 8*n removals, so 8 gives stage 1
            // and 16 gives stage 2, and Stage never passes 6. The cumulative extraRate runs 1, 3,
            // 5, 9, 13, 17.
            int nextStage = removeOverlapNum < 8 * (Stage + 1) || Stage + 1 >= stagOverlapNums.Length ? Stage : Stage + 1;
            if(nextStage != Stage)
            {
                Stage = nextStage;
                extraRate += stagOverlapNums[Stage];
            }
        }
    }
}
