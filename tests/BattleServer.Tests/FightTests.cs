using System;
using System.IO;
using HotUpdateScripts;
using Xunit;

namespace BattleServer.Tests
{
    public class FightTests
    {
        static FightTests()
        {
            FightRunnerMgr.Instance.Init(Path.Combine(AppContext.BaseDirectory, "GameConfig") + "/");
        }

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
        }
    }
}
