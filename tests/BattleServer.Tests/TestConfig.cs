using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BattleServer.Tests
{
    /// <summary>
    /// Writes a config folder in the Bright stand-in's format: every table cfg.Tables loads, empty
    /// but for the rows a battle of the heroes in Battles needs.
    /// </summary>
    static class TestConfig
    {
        public static string Write()
        {
            var dir = Path.Combine(Path.GetTempPath(), "battle-config-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            new cfg.Tables(name =>
            {
                File.WriteAllText(dir + name + ".bytes", "0\n");
                return new Bright.Serialization.ByteBuf(Encoding.UTF8.GetBytes("0"));
            });
            // BattleReady 1: property group 1, no score group, one scene.
            Table(dir, "game_battleready", Row(1, 0, 5, "", L("scene"), "", 0, 0, 0, "", "", "", "", L(), 0, 1, 0, L(), L(), 0, L(), L(), L(), L(), 0, 0, 0, 0, 1, 0, 0));
            Table(dir, "game_hero", Hero("h1", 1001), Hero("h2", 1002), Hero("h3", 1003));
            // SkillProperty: Id, group, level (1 stored, 2 worked out), limit, min, max, base, extra, per and fix terms.
            var props = new List<object[]> { Row(3, 1, 1, 0, 0, 0, L(), L(), L(), L()), Row(1, 1, 1, 0, 0, 0, L(), L(), L(), L()) };
            foreach (var (stat, baseType, perType, fixType) in new[] { (130, 37, 21, 29), (4, 38, 22, 30), (5, 39, 23, 31), (6, 40, 24, 32) })
                props.Add(Row(stat, 1, 2, 0, 0, 0, L(baseType), L(), L(perType), L(fixType)));
            foreach (var stored in new[] { 37, 21, 29, 38, 22, 30, 39, 23, 31, 40, 24, 32, 17 })
                props.Add(Row(stored, 1, 1, 0, 0, 0, L(), L(), L(), L()));
            Table(dir, "game_skillproperty", props.ToArray());
            // SkillAtk: Strike and Volley aim at the enemy side (Target 2), Mend at the own side (1).
            Table(dir, "game_skillatk", Skill(1001, 2, 2001), Skill(1002, 1, 2002, 2003), Skill(1003, 2, 2004));
            // SkillAfteratk: From 4 is the chosen target, 2 every enemy; Type 1 damage, 55 heal, 3 add buff.
            Table(dir, "game_skillafteratk", After(2001, 4, 1, 1, 4, 1500), After(2002, 4, 55, 1, 4, 1000), After(2003, 4, 3, 3001, 1000, 1, 2), After(2004, 2, 1, 1, 4, 700));
            // SkillBuff 3001: PropertyPro, +200 Atk_Per.
            Table(dir, "game_skillbuff", Row(3001, "", "Rally", "", "", 161, L(22, 200), 2, L(), L(), L(4), 0, 0, 1, 0, 1, 1, "", "rally", "", "", 0, "", "", "", 0, 0));
            // FightGlobalEvent 15, which every fight registers: on fight end, no action.
            Table(dir, "game_fightglobalevent", Row(15, 0, 0, 0, "", "", 25, "", "", "", "", "", "", "", L(), 0, L()));
            return dir;
        }

        static object[] Hero(string id, int skill) => Row(id, "", id, 5, 1, 1, 1, 1, 0, 1, 0, "", "", 0, L(), "", "", L(), "", "", "", "", "", L(),
            0, 0, 0, 0, skill, 0, 0, 0, 0, 0, 0, "", "", 1, 0, L(), 0, 0, 1, L(), 0, L(), L(), 0, "", "", 0);

        static object[] Skill(int id, int target, params int[] children) =>
            Row(id, 1, 1, L(), 1, 1, 1, "", "skill" + id, "", 0, 1, "", 1, 0, L(), target, L(children), L(), "", "", L(), "");

        static object[] After(int id, int from, int type, params int[] argu) =>
            Row(id, 1000, from, L(), "", 0, 1, "", type, L(argu), L(), L(), L(), 1, 0, "", "", L());

        static object[] Row(params object[] values) => values;

        /// <summary>A list: its count, then its items.</summary>
        static List<object> L(params int[] items) => new List<object>(Array.ConvertAll(items, i => (object)i));

        static List<object> L(string item) => new List<object> { item };

        static void Table(string dir, string name, params object[][] rows)
        {
            var lines = new List<string> { rows.Length.ToString() };
            foreach (var row in rows) Add(lines, row);
            File.WriteAllText(dir + name + ".bytes", string.Join("\n", lines) + "\n");
        }

        static void Add(List<string> lines, IEnumerable values)
        {
            foreach (var value in values)
            {
                if (value is List<object> list)
                {
                    lines.Add(list.Count.ToString());
                    Add(lines, list);
                }
                else lines.Add(value.ToString());
            }
        }
    }
}
