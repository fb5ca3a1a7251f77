/*
 * Tracks a fight score and maps it to graded rows of the BattleScore table. The constructor keeps
 * the rows whose Id equals the fight's score group and registers damage, round-end and fight-end
 * handlers. Damage dealt by side 1 to side 2 adds to TotalSocre, every round end sends the current
 * row and score, and the fight end writes score and grade into EndCmd. Rows whose PassUnlock is
 * not 0 resolve only once the fight counts as won.
 */
using System;
using System.Collections.Generic;
using cfg.Game;
namespace HotUpdateScripts
{
    class IntegralBase
    {
        protected FightBase FightBase;
        protected int TotalSocre;
        /// <summary>
        /// Rows of this fight's score group, in table order. Lookups take the first row whose range
        /// holds the score.
        /// </summary>
        protected List<BattleScoreData> battleScores = new List<BattleScoreData>();
        protected BattleScoreData currentScoreCfg;
        /// <summary>
        /// The last matching row with PassUnlock 0; it stands in for locked rows until the fight is
        /// won.
        /// </summary>
        protected BattleScoreData inBattleMax;

        protected bool Passed
        {
            // Requires an EndCmd with winSide 1; until then, locked rows resolve to inBattleMax.
            get => FightBase.EndCmd != null && FightBase.EndCmd.winSide == 1;
        }
        public int Socre
        {
            get => TotalSocre;
        }

        public int Grade
        {
            get => currentScoreCfg.Grade;
        }

        public IntegralBase(FightBase fightBase)
        {
            FightBase = fightBase;
            List<BattleScoreData>  scoreCfgs = FightBase.GC.BattleScore.DataList;
            for (int i = 0; i < scoreCfgs.Count; i++)
            {
                var value = scoreCfgs[i];
                if(value.Id == fightBase.ReadyCfg.ScoreGroupID)
                {
                    battleScores.Add(value);
                    if (value.PassUnlock == 0)
                        inBattleMax = value;
                }
            }
            AddEventer();
        }
        protected virtual void AddEventer()
        {
            Register(FightEventType.Damage, OnDamage);
            Register(FightEventType.RoundOver, OnRoundEnd);
            Register(FightEventType.OnFightEnded, OnFightEnd);
        }

        protected EventChecker Register(FightEventType type, Action<EventChecker, ISkill> hander)
        {
            EventChecker eventChecker = FightBase.Eventer.Register(type, hander);
            if (eventChecker == null) 
                return null;
            return eventChecker;
        }

        protected virtual void OnDamage(EventChecker checker, ISkill skill)
        {
            if (checker.From.Data.Side != 1 || checker.Target.Data.Side != 2) return;
            float num = checker.DpsValue;
            // Only damage from side 1 to side-2 targets counts, truncated to an int per hit.
            TotalSocre += (int)num;
        }

        protected virtual void OnRoundEnd(EventChecker checker, ISkill skill)
        {
            UpdateSocre();
        }

        protected virtual void OnFightEnd(EventChecker checker, ISkill skill)
        {
            // When no row matches, the last grade is kept.
            var socreCfg = GetBattleScoreByDmg(TotalSocre);
            currentScoreCfg = (socreCfg == null) ? currentScoreCfg : socreCfg;
            // EndCmd is dereferenced here, so it has to be set before OnFightEnded fires.
            FightBase.EndCmd.score = TotalSocre;
            FightBase.EndCmd.grade = currentScoreCfg.Grade;
            FightDebug.Error($"TotalSocre = {TotalSocre} grade={currentScoreCfg.Grade}  Passed={Passed} {currentScoreCfg.Id}");
        }

        protected void UpdateSocre()
        {
            // When no range holds the score, the previous row is kept.
            var socreCfg = GetBattleScoreByDmg(TotalSocre) ?? currentScoreCfg;
            if(socreCfg != currentScoreCfg)
            {
                // Fires when the grade first reaches the in-battle cap; the command carries that
                // grade.
                if(socreCfg.Grade == inBattleMax.Grade)
                {
                    ComInBattleMaxScore cmdMax = new ComInBattleMaxScore();
                    cmdMax.groupId = socreCfg.Id;
                    cmdMax.grade = socreCfg.Grade;
                    FightBase.SendCmd(cmdMax);
                }
            }
            // The update is sent every round, even when the row and score are unchanged.
            currentScoreCfg = socreCfg;
            ComUpdateScore cmd = new ComUpdateScore();
            cmd.groupId = currentScoreCfg.Id;
            cmd.grade = currentScoreCfg.Grade;
            cmd.socre = TotalSocre;
            FightBase.SendCmd(cmd);
        }

        protected BattleScoreData GetBattleScoreByDmg(int socre)
        {
            foreach (var value in battleScores)
            {
                // A RankUp of -1 leaves the range open above. With rows 0-999 and 1000-1999
                // unlocked and 2000 and up locked, a score of 2500 gets the second row before a
                // win and the third after it.
                if (socre >= value.RankLow && (value.RankUp == -1 || socre <= value.RankUp))
                {
                    if (value.PassUnlock == 0)
                        return value;
                    if (Passed)
                        return value;
                    return inBattleMax;
                }
            }
            return null;
        }
    }
}
