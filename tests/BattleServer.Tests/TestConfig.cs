using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using cfg.Game;

namespace BattleServer.Tests
{
    /// <summary>
    /// Writes a config folder in the Bright stand-in's format: every table cfg.Tables loads, empty
    /// but for the rows a battle of the heroes in Battles needs.
    /// </summary>
    static class TestConfig
    {
        /// <summary>
        /// Writes the folder; each extra row replaces the default row of its table with the same
        /// first value, or is added.
        /// </summary>
        public static string Write(params (string table, object[] row)[] extra)
        {
            var dir = Path.Combine(Path.GetTempPath(), "battle-config-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            new cfg.Tables(name =>
            {
                File.WriteAllText(dir + name + ".bytes", "0\n");
                return new Bright.Serialization.ByteBuf(Encoding.UTF8.GetBytes("0"));
            });
            var tables = new Dictionary<string, List<object[]>>();
            // BattleReady 1: property group 1, no score group, one scene.
            tables["game_battleready"] = new List<object[]> { Ready(1, 0) };
            tables["game_hero"] = new List<object[]> { Hero("h1", 1001), Hero("h2", 1002), Hero("h3", 1003) };
            // SkillProperty: Id, group, level (1 stored, 2 worked out), limit, min, max, base, extra, per and fix terms.
            var props = new List<object[]> { Row(3, 1, 1, 0, 0, 0, L(), L(), L(), L()), Row(1, 1, 1, 0, 0, 0, L(), L(), L(), L()) };
            foreach (var (stat, baseType, perType, fixType) in new[] { (130, 37, 21, 29), (4, 38, 22, 30), (5, 39, 23, 31), (6, 40, 24, 32) })
                props.Add(Row(stat, 1, 2, 0, 0, 0, L(baseType), L(), L(perType), L(fixType)));
            foreach (var stored in new[] { 37, 21, 29, 38, 22, 30, 39, 23, 31, 40, 24, 32, 17 })
                props.Add(Row(stored, 1, 1, 0, 0, 0, L(), L(), L(), L()));
            tables["game_skillproperty"] = props;
            // SkillAtk: Strike and Volley aim at the enemy side (Target 2), Mend at the own side (1).
            tables["game_skillatk"] = new List<object[]> { Skill(1001, 2, 2001), Skill(1002, 1, 2002, 2003), Skill(1003, 2, 2004) };
            // SkillAfteratk: From 4 is the chosen target, 2 every enemy; Type 1 damage, 55 heal, 3 add buff.
            tables["game_skillafteratk"] = new List<object[]> { After(2001, 4, 1, 1, 4, 1500), After(2002, 4, 55, 1, 4, 1000), After(2003, 4, 3, 3001, 1000, 1, 2), After(2004, 2, 1, 1, 4, 700) };
            // SkillBuff 3001: PropertyPro, +200 Atk_Per, a gain.
            tables["game_skillbuff"] = new List<object[]> { Buff(3001, BuffType.PropertyPro, L(22, 200), 1, true, BuffEffectType.GAIN) };
            // FightGlobalEvent 15, which every fight registers: on fight end, no action.
            tables["game_fightglobalevent"] = new List<object[]> { Row(15, 0, 0, 0, "", "", 25, "", "", "", "", "", "", "", L(), 0, L()) };
            foreach (var (table, row) in extra)
            {
                if (!tables.TryGetValue(table, out var rows)) tables[table] = rows = new List<object[]>();
                rows.RemoveAll(r => !extra.Any(e => e.row == r) && Equals(r[0], row[0]));
                rows.Add(row);
            }
            foreach (var table in tables) Table(dir, table.Key, table.Value);
            return dir;
        }

        /// <summary>BattleReady: PlayType 0, five heroes, one scene, the score group given, property group 1.</summary>
        public static object[] Ready(int id, int scoreGroup) =>
            Row(id, 0, 5, "", L("scene"), "", 0, 0, 0, "", "", "", "", L(), scoreGroup, 1, 0, L(), L(), 0, L(), L(), L(), L(), 0, 0, 0, 0, 1, 0, 0);

        /// <summary>Hero: its id, its skill and its race (1 by default).</summary>
        public static object[] Hero(string id, int skill, int race = 1) => Row(id, "", id, 5, 1, race, 1, 1, 0, 1, 0, "", "", 0, L(), "", "", L(), "", "", "", "", "", L(),
            0, 0, 0, 0, skill, 0, 0, 0, 0, 0, 0, "", "", 1, 0, L(), 0, 0, 1, L(), 0, L(), L(), 0, "", "", 0);

        public static object[] Skill(int id, int target, params int[] children) => Skill(id, target, children, L());

        /// <summary>SkillAtk, cast in turn (Type 1); pass are the sub-skills fired at the fight's start.</summary>
        public static object[] Skill(int id, int target, int[] children, List<object> pass) =>
            Row(id, 1, 1, L(), 1, 1, 1, "", "skill" + id, "", 0, 1, "", 1, 0, L(), target, L(children), pass, "", "", L(), "");

        public static object[] After(int id, int from, int type, params int[] argu) =>
            Row(id, 1000, from, L(), "", 0, 1, "", type, L(argu), L(), L(), L(), 1, 0, "", "", L());

        /// <summary>SkillBuff: the buff's type, EffectArgu, stack limit, SameID and kinds (Effect).</summary>
        public static object[] Buff(int id, BuffType type, List<object> argu, int overlayTimes, bool sameId, params BuffEffectType[] effect) =>
            Row(id, "", "buff" + id, "", "", (int)type, argu, 2, L(), L(), L(Array.ConvertAll(effect, e => (int)e)), 0, 0, 1, 0, overlayTimes, sameId ? 1 : 0, "", "buff" + id, "", "", 0, "", "", "", 0, 0);

        public static object[] Row(params object[] values) => values;

        /// <summary>A list: its count, then its items.</summary>
        public static List<object> L(params int[] items) => new List<object>(Array.ConvertAll(items, i => (object)i));

        public static List<object> L(string item) => new List<object> { item };

        static void Table(string dir, string name, List<object[]> rows)
        {
            var lines = new List<string> { rows.Count.ToString() };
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
