using System.Collections.Generic;
using System.IO;
using System.Linq;
using cfg.Game;
using HotUpdateScripts;
using Xunit;
using static BattleServer.Tests.TestConfig;

namespace BattleServer.Tests
{
    /// <summary>
    /// Fight rules, each in a battle fought through RunOnceFight with the test's own rows on top of
    /// TestConfig. Red (rid 100) is faster than blue (rid 200).
    /// </summary>
    public class RulesTests
    {
        const int Blue = 200;

        static BattleReport Fight(BattleInfo info, params (string, object[])[] rows)
        {
            var config = Write(rows);
            try
            {
                FightRunnerMgr.Instance.Init(config);
                BattleReport report = null;
                FightRunnerMgr.Instance.RunOnceFight(info, ok => { }, r => report = r);
                return report;
            }
            finally
            {
                Directory.Delete(config, true);
            }
        }

        /// <summary>A one-on-one battle: red casts redSkill, blue blueSkill.</summary>
        static BattleInfo Duel(string id, int redSkill, int blueSkill)
        {
            var info = Battles.Make(id, new[] { "h1" }, new[] { "h1" });
            info.redflist[0].team[0].normalSkill[0].skillID = redSkill;
            info.redflist[0].team[0].property[40] = 200;
            info.buleflist[0].team[0].normalSkill[0].skillID = blueSkill;
            return info;
        }

        /// <summary>The report's commands in order, each skill's effects following it.</summary>
        static IEnumerable<BattleCmd> Flat(IEnumerable<BattleCmd> cmds) => cmds.SelectMany(c => c.cmdtype != CmdType.EComSkillAtk ? new[] { c }
            : new[] { c }.Concat(FightCmdUtil.PasreCmd<ComSkillAtk>(c).comList.SelectMany(after => Flat(after.comList))));

        static List<T> Commands<T>(BattleReport report) where T : class, new() =>
            Flat(report.outcmd).Where(c => c.cmdtype.ToString() == "E" + typeof(T).Name).Select(FightCmdUtil.PasreCmd<T>).ToList();

        static List<ComModifyHealth> HitsOn(BattleReport report, int rid) => Commands<ComModifyHealth>(report).FindAll(h => h.to == rid && h.dmg);

        static ComEndFight End(BattleReport report) => Commands<ComEndFight>(report).Single();

        [Theory]
        [InlineData(BuffType.Stun)]
        [InlineData(BuffType.Sleep)]
        public void AControlledRoleIsBrokenAndDoesNotAttack(BuffType control)
        {
            // Red hits and then puts blue under control for 99 rounds, every turn.
            var report = Fight(Duel("control", 1101, 1001),
                ("game_skillatk", Skill(1101, 2, 2001, 2101)),
                ("game_skillafteratk", After(2101, 4, 3, 3101, 1000, 1, 99)),
                ("game_skillbuff", Buff(3101, control, L(), 1, true)));

            Assert.Contains(Commands<ComEffectTips>(report), t => t.type == EffectTipsType.SKILLBROKEN && t.to == Blue);
            Assert.DoesNotContain(Commands<ComSkillAtk>(report), a => a.from == Blue);
            Assert.Equal(1, End(report).winSide);
        }

        [Fact]
        public void ImmunityBlocksTheKindItListsAndKindOneButLetsAGainThrough()
        {
            // Blue starts immune to poison and gives itself Rally (a gain); red casts a poison and a
            // harmful Atk cut at blue.
            var report = Fight(Duel("immunity", 1103, 1102),
                ("game_skillatk", Skill(1102, 1, new[] { 2102 }, L(2103))),
                ("game_skillatk", Skill(1103, 2, 2104, 2105, 2001)),
                ("game_skillafteratk", After(2102, 3, 3, 3001, 1000, 1, 2)),
                ("game_skillafteratk", After(2103, 3, 3, 3102, 1000, 1, 99)),
                ("game_skillafteratk", After(2104, 4, 3, 3103, 1000, 1, 2)),
                ("game_skillafteratk", After(2105, 4, 3, 3104, 1000, 1, 2)),
                ("game_skillbuff", Buff(3102, BuffType.Immunity, L((int)BuffType.Poison), 1, true)),
                ("game_skillbuff", Buff(3103, BuffType.Poison, L(2, 4, 500), 1, true)),
                ("game_skillbuff", Buff(3104, BuffType.PropertyPro, L(22, -200), 1, true, BuffEffectType.DebuffCount)));

            var added = Commands<ComMondifyBuff>(report).FindAll(b => b.to == Blue && b.operate == 1).Select(b => b.buffId).ToList();
            Assert.Contains(3102, added);
            Assert.Contains(3001, added);
            Assert.DoesNotContain(3103, added);
            Assert.DoesNotContain(3104, added);
            Assert.Contains(Commands<ComEffectTips>(report), t => t.type == EffectTipsType.ImmunityBuff && t.to == Blue);
        }

        [Fact]
        public void APoisonWithNoStackLimitReappliedEachTurnActsEveryTurn()
        {
            var report = Fight(Duel("stacking", 1104, 1001),
                ("game_skillatk", Skill(1104, 2, 2106)),
                ("game_skillafteratk", After(2106, 4, 3, 3105, 1000, 1, 99)),
                ("game_skillbuff", Buff(3105, BuffType.Poison, L(2, 4, 500), 0, false)));

            // The poison ticks at the start of each of blue's turns: half of red's Atk of 100.
            var ticks = HitsOn(report, Blue).FindAll(h => h.tips == EffectTipsType.PoisonDamage);
            Assert.Equal(Commands<ComStartAction>(report).Count(a => a.from == Blue), ticks.Count);
            Assert.All(ticks, t => Assert.Equal(-50, t.num));
        }

        [Fact]
        public void AnHpStepPassiveFiresOnTheHitsThatCrossAStep()
        {
            // Blue's passive 4001 has 4 steps of 250 HP and answers damage with Rally.
            var report = Fight(Duel("passive", 1001, 1105),
                ("game_skillatk", Skill(1105, 2, new[] { 2001 }, L(2107))),
                ("game_skillafteratk", After(2107, 3, 2, 4001, 99, 0)),
                ("game_skillafteratk", After(2108, 3, 3, 3001, 1000, 1, 2)),
                ("game_skillpassive", Row(4001, "", "Steps", "", (int)FightEventType.OnDamage, "", "", "", "", "", "", L(), 1000, 0, "", "FightHpChangePas", 0, 0, 0, L(4, 2108))));

            var hits = new List<(int before, int after, bool fired)>();
            int hp = 1000;
            foreach (var cmd in Flat(report.outcmd))
            {
                if (cmd.cmdtype == CmdType.EComModifyHealth && FightCmdUtil.PasreCmd<ComModifyHealth>(cmd) is var h && h.to == Blue)
                {
                    hits.Add((hp, h.nhp, false));
                    hp = h.nhp;
                }
                else if (cmd.cmdtype == CmdType.EComTriggerPassive && FightCmdUtil.PasreCmd<ComTriggerPassive>(cmd).id == 4001)
                    hits[hits.Count - 1] = (hits[hits.Count - 1].before, hits[hits.Count - 1].after, true);
            }
            Assert.Contains(hits, h => !h.fired);
            Assert.Equal(hits.Select(h => h.before / 250 != h.after / 250), hits.Select(h => h.fired));
        }

        [Fact]
        public void ScoredBattlesEndWithTheirScoreAndGrade()
        {
            // Rules 2: score group 9, whose top in-battle grade 2 starts at 11, so red's first hit reaches it.
            var info = Duel("score", 1001, 1001);
            info.rulesid = 2;
            var report = Fight(info,
                ("game_battleready", Ready(2, 9)),
                ("game_battlescore", Row(9, (int)BattleScoreType.Challenge, "", "", 0, 0, 10, "", 1)),
                ("game_battlescore", Row(9, (int)BattleScoreType.Challenge, "", "", 0, 11, -1, "", 2)));

            var max = Commands<ComInBattleMaxScore>(report).Single();
            Assert.Equal((9, 2), (max.groupId, max.grade));
            Assert.Equal(HitsOn(report, Blue).Sum(h => (int)-h.num), End(report).score);
            Assert.Equal(2, End(report).grade);

            // Rules 3: a boss group; buffer 999 is no IntegralBuff row and is skipped, so hits count
            // at 1 plus params[0].
            var boss = Duel("boss", 1001, 1001);
            boss.rulesid = 3;
            boss.@params = new[] { 0.5f };
            boss.buffer = new[] { 999 };
            report = Fight(boss,
                ("game_battleready", Ready(3, 8)),
                ("game_battlescore", Row(8, (int)BattleScoreType.Boss, "", "", 0, 0, -1, "", 1)));

            Assert.Equal(HitsOn(report, Blue).Sum(h => (int)System.Math.Ceiling(-h.num * 1.5f)), End(report).score);

            // Rules 4: group 7 ends at 999, so the last hit takes the score past every row and
            // the grade reached stays.
            info = Duel("score-past", 1001, 1001);
            info.rulesid = 4;
            report = Fight(info,
                ("game_battleready", Ready(4, 7)),
                ("game_battlescore", Row(7, (int)BattleScoreType.Challenge, "", "", 0, 0, 999, "", 1)));

            Assert.True(End(report).score > 999);
            Assert.Equal(1, End(report).grade);
        }

        [Fact]
        public void ATeachTaskBattleStartsEndsAndListsTheTask()
        {
            // Event 20: a teach task done after three hits.
            var info = Duel("teach", 1001, 1001);
            info.tasks = new[] { 20 };
            var report = Fight(info,
                ("game_fightglobalevent", Row(20, 3, 0, 0, "", "", (int)FightEventType.OnDamage, "", "", "", "", "", "", "", L(), (int)BattleExecutionType.TeachTask, L())));

            var task = Commands<ComTeachTaskList>(report).Single().tasks.Single();
            Assert.Equal((20, 3), (task.id, task.target));
            Assert.Equal(new[] { 20 }, End(report).completeTasks);
        }

        [Fact]
        public void ACaptainSkillIsCastByTheRoleAtItsOwnFormationsLeadPos()
        {
            // Blue's lead is its second role (rid 201), whose captain skill 1201 (Type 3) gives it Rally.
            var info = Battles.Make("captain", new[] { "h1" }, new[] { "h1", "h1" });
            info.buleflist[0].leadpos = 1;
            info.buleflist[0].team[1].captainSkill = 1201;
            var captain = Skill(1201, 1, 2201);
            captain[13] = 3;
            var report = Fight(info, ("game_skillatk", captain), ("game_skillafteratk", After(2201, 3, 3, 3001, 1000, 1, 2)));

            Assert.Contains(Commands<ComSkillAtk>(report), a => a.skillid == 1201 && a.from == Blue + 1);
        }

        [Fact]
        public void AnInsertSkillPassiveRunsItsSkillAfterTheMainSkillsOwn()
        {
            // Red's passive 4501 inserts 2502 (Rally on the caster) into the skill of every hit.
            var report = Fight(Duel("insert", 1501, 1001),
                ("game_skillatk", Skill(1501, 2, new[] { 2001 }, L(2501))),
                ("game_skillafteratk", After(2501, 3, 2, 4501, 99, 0)),
                ("game_skillafteratk", After(2502, 3, 3, 3001, 1000, 1, 2)),
                ("game_skillpassive", Row(4501, "", "Insert", "", (int)FightEventType.OnDamage, "", "", "", "", "", "", L(), 1000, 0, "", "InsertSkill", 0, 0, 0, L(2502))));

            Assert.Contains(Commands<ComMondifyBuff>(report), b => b.buffId == 3001 && b.operate == 1);
        }

        [Fact]
        public void BuffSkillsMoveOrShortenOnlyTheBuffsThere()
        {
            // Red gives itself Rally and shifts every gain it has (-1) to each of two blues: one moves.
            var info = Battles.Make("shift", new[] { "h1" }, new[] { "h1", "h1" });
            info.redflist[0].team[0].normalSkill[0].skillID = 1601;
            info.redflist[0].team[0].property[40] = 200;
            var report = Fight(info,
                ("game_skillatk", Skill(1601, 2, 2601, 2602)),
                ("game_skillafteratk", After(2601, 3, 3, 3001, 1000, 1, 2)),
                ("game_skillafteratk", After(2602, 2, (int)SkillEffectType.ShiftBuff, (int)BuffEffectType.GAIN, -1)));
            Assert.Contains(Commands<ComMondifyBuff>(report), b => b.buffId == 3001 && b.to != 100 && b.operate == 1);

            // Red gives itself Rally for 2 rounds and then takes 2 rounds off every buff it has: Rally ends.
            report = Fight(Duel("buffcd", 1701, 1001),
                ("game_skillatk", Skill(1701, 2, 2001, 2701, 2702)),
                ("game_skillafteratk", After(2701, 3, 3, 3001, 1000, 1, 2)),
                ("game_skillafteratk", After(2702, 3, (int)SkillEffectType.BuffCD, -1, 1, -2)));
            Assert.Equal(new[] { 1, 0 }, Commands<ComMondifyBuff>(report).Where(b => b.buffId == 3001).Take(2).Select(b => b.operate));
        }

        [Fact]
        public void AnEffectIsNewAgainAfterItsLastInstanceEnds()
        {
            // Red puts Weakens (no SameID) on every blue, then hits them all: blue 201 falls, which
            // ends the Weakens of blue 200, now without allies; the next Weakens on it is refused.
            var info = Battles.Make("weakens", new[] { "h1" }, new[] { "h1", "h1" });
            info.redflist[0].team[0].normalSkill[0].skillID = 1801;
            info.redflist[0].team[0].property[40] = 200;
            info.buleflist[0].team[1].currhp = 1;
            var report = Fight(info,
                ("game_skillatk", Skill(1801, 2, 2801, 2802)),
                ("game_skillafteratk", After(2801, 2, 3, 3801, 1000, 1, 99)),
                ("game_skillafteratk", After(2802, 2, 1, 1, 4, 1500)),
                ("game_skillbuff", Buff(3801, BuffType.Weakens, L(0), 1, false)));

            Assert.Single(Commands<ComMondifyBuff>(report), b => b.buffId == 3801 && b.to == Blue && b.operate == 1);
        }

        [Fact]
        public void TheAutoTargetIsTheEnemyBelowAFifthOfItsHpBeforeTheRestrainedOne()
        {
            // Blue 200 is at a tenth of its hp; blue 201 is a Beastman, whom red's race restrains.
            var info = Battles.Make("weakest", new[] { "h1" }, new[] { "h1", "h2" });
            info.redflist[0].team[0].property[40] = 200;
            info.buleflist[0].team[0].currhp = 100;
            var report = Fight(info, ("game_hero", Hero("h2", 1002, 2)));

            Assert.Equal(Blue, Commands<ComModifyHealth>(report).First(h => h.dmg).to);
        }

        [Fact]
        public void BuffsThatCountOrFollowOtherBuffsAndHitsUseTheirOwnArguments()
        {
            // Red starts Sky Chosen (a sure roll at its stack limit) and poisons blue: each tick
            // casts 2902, Rally on the one hit.
            var report = Fight(Duel("sky", 1901, 1001),
                ("game_skillatk", Skill(1901, 2, new[] { 2908 }, L(2901))),
                ("game_skillafteratk", After(2901, 3, 3, 3901, 1000, 1, 99)),
                ("game_skillafteratk", After(2902, 4, 3, 3001, 1000, 1, 2)),
                ("game_skillafteratk", After(2908, 4, 3, 3906, 1000, 1, 99)),
                ("game_skillbuff", Buff(3901, BuffType.SkyChosen, L(1000, 0, 2902), 1, true)),
                ("game_skillbuff", Buff(3906, BuffType.Poison, L(2, 4, 500), 0, false)));
            Assert.Contains(Commands<ComMondifyBuff>(report), b => b.buffId == 3001 && b.to == Blue && b.operate == 1);

            // Blue starts with +50% Atk for each 3903 it carries; red puts one more on it every turn.
            report = Fight(Duel("bynum", 1902, 1903),
                ("game_skillatk", Skill(1902, 2, 2903, 2001)),
                ("game_skillatk", Skill(1903, 2, new[] { 2001 }, L(2904))),
                ("game_skillafteratk", After(2903, 4, 3, 3903, 1000, 1, 99)),
                ("game_skillafteratk", After(2904, 3, 3, 3902, 1000, 1, 99)),
                ("game_skillbuff", Buff(3902, BuffType.ModifyProByBuffNum, L(22, 500, 3903), 1, true)),
                ("game_skillbuff", Buff(3903, BuffType.PropertyPro, L(22, 0), 1, true)));
            var hits = HitsOn(report, 100);
            Assert.True(-hits[1].num > -hits[0].num);

            // Red starts with Stackable Shields for one round and two shields for two: when it ends,
            // one shield is left to run out.
            report = Fight(Duel("shields", 1904, 1001),
                ("game_skillatk", Skill(1904, 2, new[] { 2001 }, L(2905, 2906, 2907))),
                ("game_skillafteratk", After(2905, 3, 3, 3904, 1000, 1, 1)),
                ("game_skillafteratk", After(2906, 3, 3, 3905, 1000, 1, 2)),
                ("game_skillafteratk", After(2907, 3, 3, 3905, 1000, 1, 2)),
                ("game_skillbuff", Buff(3904, BuffType.ShiledCanAdd, L(), 1, true)),
                ("game_skillbuff", Buff(3905, BuffType.PropertyPro, L(22, 0), 1, true, BuffEffectType.BET_SHIELD)));
            var ends = Commands<ComMondifyBuff>(report).FindAll(b => b.operate == 0);
            Assert.Single(ends, b => b.buffId == 3904);
            Assert.Single(ends, b => b.buffId == 3905);
        }
    }
}
