using System;
using System.Collections.Generic;
using System.IO;
using HotUpdateScripts;
using Xunit;

namespace BattleServer.Tests
{
    public class FightTests : IDisposable
    {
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
            FightRunnerMgr.Instance.StartPvp(info, (id, cmds) => { }, r => { }, ok => second = ok);

            Assert.True(first);
            Assert.False(second);
            Assert.Equal(CmdType.EComWaitInputSkill, pushes[pushes.Count - 1].cmdtype);
            Assert.DoesNotContain(pushes, c => c.cmdtype == CmdType.EComEndFight);
            FightRunnerMgr.Instance.InitiativeFail("pvp-1", 1, ok => { });
        }

        [Fact]
        public void VerifyOnceFightReplaysTheReportToItsWinner()
        {
            BattleReport report = null;
            FightRunnerMgr.Instance.RunOnceFight(Battles.Make("verify-1", new[] { "h2", "h3" }, new[] { "h1", "h1" }), ok => { }, r => report = r);
            bool? own = null, other = null;

            FightRunnerMgr.Instance.VerifyOnceFight(report, ok => { }, ok => own = ok);
            report.winSide = 3 - report.winSide;
            FightRunnerMgr.Instance.VerifyOnceFight(report, ok => { }, ok => other = ok);

            Assert.True(own);
            Assert.False(other);
        }
    }
}
