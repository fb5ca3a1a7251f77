/*
 * Tests FightRunnerMgr's single battles against a config folder that TestConfig writes for each
 * test; the constructor points the shared manager at that folder and Dispose deletes it.
 * RunOnceFight fights a battle to a report in one call. StartPvp starts a battle that stops at a
 * wait-for-input command. VerifyOnceFight replays a report's input commands and compares the
 * winner it reaches with the report's. The last test builds one role's property table directly and
 * checks derived values and Hp bounds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using cfg.Game;
using HotUpdateScripts;
using Xunit;

namespace BattleServer.Tests
{
    public class FightTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test writes and later deletes its own
        /// folder.
        /// </summary>
        readonly string config = TestConfig.Write();

        public FightTests()
        {
            FightRunnerMgr.Instance.Init(config);
        }

        public void Dispose() => Directory.Delete(config, true);

        [Fact]
        public void RunOnceFightFightsABattleToItsEnd()
        {
            BattleReport report = null;
            bool started = false;
            // The asserts read report and started right after this call, so both callbacks must
            // have run before RunOnceFight returns.
            FightRunnerMgr.Instance.RunOnceFight(Battles.Make("run-1", new[] { "h1", "h2" }, new[] { "h3", "h1" }), ok => started = ok, r => report = r);

            Assert.True(started);
            Assert.NotNull(report);
            Assert.Contains(report.winSide, new[] { 1, 2 });
            Assert.NotEmpty(report.outcmd);
            Assert.NotEmpty(report.incmd);
            Assert.NotEqual(0, report.randSeed);
        }
    
        [Fact]
        public void StartPvpWaitsForInputAndRefusesARunningId()
        {
            var info = Battles.Make("pvp-1", new[] { "h1" }, new[] { "h3" });
            var pushes = new List<BattleCmd>();
            bool first = false, second = true;
            FightRunnerMgr.Instance.StartPvp(info, (id, cmds) => pushes.AddRange(cmds), r => { }, ok => first = ok);
            // The same id is started again while the first battle waits for input. second starts
            // as true, so this test also fails if that callback never runs.
            FightRunnerMgr.Instance.StartPvp(info, (id, cmds) => { }, r => { }, ok => second = ok);

            Assert.True(first);
            Assert.False(second);
            Assert.Equal(CmdType.EComWaitInputSkill, pushes[pushes.Count - 1].cmdtype);
            Assert.DoesNotContain(pushes, c => c.cmdtype == CmdType.EComEndFight);
            // Gives up the still-waiting battle for side 1 so it is not left running in the shared
            // manager.
            FightRunnerMgr.Instance.InitiativeFail("pvp-1", 1, ok => { });
        }

        [Fact]
        public void VerifyOnceFightReplaysTheReportToItsWinner()
        {
            BattleReport report = null;
            FightRunnerMgr.Instance.RunOnceFight(Battles.Make("verify-1", new[] { "h2", "h3" }, new[] { "h1", "h1" }), ok => { }, r => report = r);
            // Both start as null, so a callback that never runs fails Assert.True and Assert.False
            // alike.
            bool? own = null, other = null;

            // The first callback reports whether the replay started, the second whether it reached
            // the report's winner.
            FightRunnerMgr.Instance.VerifyOnceFight(report, ok => { }, ok => own = ok);
            // 3 - winSide swaps the sides, 1 to 2 and 2 to 1, so the replay can no longer match.
            report.winSide = 3 - report.winSide;
            FightRunnerMgr.Instance.VerifyOnceFight(report, ok => { }, ok => other = ok);

            Assert.True(own);
            Assert.False(other);
        }
    
        [Fact]
        public void VerifyOnceFightFailsAndFreesTheIdWhenTheInputsRunOut()
        {
            BattleReport report = null;
            FightRunnerMgr.Instance.RunOnceFight(Battles.Make("verify-2", new[] { "h2", "h3" }, new[] { "h1", "h1" }), ok => { }, r => report = r);
            report.incmd.RemoveAt(report.incmd.Count - 1);
            bool? result = null, restarted = null;

            FightRunnerMgr.Instance.VerifyOnceFight(report, ok => { }, ok => result = ok);
            FightRunnerMgr.Instance.VerifyOnceFight(report, ok => restarted = ok, ok => { });

            Assert.False(result);
            Assert.True(restarted);
        }

        [Fact]
        public void PropertiesFollowTheirTermsAndHpStaysWithinMaxHp()
        {
            var role = Battles.Make("props", new[] { "h1" }, new[] { "h3" }).redflist[0].team[0];
            role.currhp = 900;
            var pros = FightBase.BattleRoleToRoleData(role, 1, 0, 1, 0).propertys;

            Assert.Equal(1000, pros[PropertyType.MaxHp].Value);
            Assert.Equal(900, pros[PropertyType.Hp].Value);
            pros[PropertyType.Atk_Per].AddValue(500);
            pros[PropertyType.Atk_Fix].AddValue(7);
            // With a base Atk of 100, adding 500 to Atk_Per raises Atk by half, and Atk_Fix adds 7
            // on top: 100 × 1.5 + 7 = 157.
            Assert.Equal(100 * 1.5f + 7, pros[PropertyType.Atk].Value);
            // Healing past max hp is lost and returned; damage stops at 0.
            Assert.Equal(50, pros[PropertyType.Hp].AddValue(150));
            Assert.Equal(1000, pros[PropertyType.Hp].Value);
            pros[PropertyType.Hp].AddValue(-5000);
            Assert.Equal(0, pros[PropertyType.Hp].Value);
        }
    }
}
