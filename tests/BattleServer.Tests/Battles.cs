/*
 * Builds BattleInfo input for tests: red and blue teams of level-1, one-star roles, each with one
 * normal skill chosen by hero id and fixed base stats in its property map. Red roles take tids
 * from 100 and blue from 200, so the two sides' tids stay apart for up to 100 roles a side.
 */
using System.Collections.Generic;

namespace BattleServer.Tests
{
    /// <summary>Builds battles between teams of the shipped heroes (h1 Warrior, h2 Priest, h3 Archer).</summary>
    static class Battles
    {
        public static BattleInfo Make(string id, string[] red, string[] blue)
        {
            var info = new BattleInfo { id = id, rulesid = 1 };
            info.redflist.Add(Team(red, 100));
            info.buleflist.Add(Team(blue, 200));
            return info;
        }

        static DBBattleFormt Team(string[] heroes, int firstTid)
        {
            // A hero id other than h1, h2 or h3 makes the indexer below throw
            // KeyNotFoundException.
            var skills = new Dictionary<string, int> { { "h1", 1001 }, { "h2", 1002 }, { "h3", 1003 } };
            var team = new DBBattleFormt();
            for (int i = 0; i < heroes.Length; i++)
            {
                var role = new BattleRole { heroID = heroes[i], tid = firstTid + i, pos = i, lv = 1, star = 1, currhp = 1000 };
                role.normalSkill.Add(new SkillData { skillID = skills[heroes[i]], skillLv = 1 });
                role.property[37] = 1000; // Base_MaxHp
                // Stats rise with position: the third role (i = 2) gets Atk 120 and Speed 102, so
                // no two roles on one side share a speed.
                role.property[38] = 100 + 10 * i; // Base_Atk
                role.property[39] = 20; // Base_Def
                role.property[40] = 100 + i; // Base_Speed
                team.team.Add(role);
            }
            return team;
        }
    }
}
