/*
 * Holds one fight role's identity, hit points, skill lists and property values as plain fields,
 * plus the PassiveStore and BuffStore that record its passives and buffs. Target choice reads Rid,
 * Side and ALive from here, as BuffStore.CanSelectCheck does.
 */
using cfg.Game;
using System.Collections.Generic;
using static HotUpdateScripts.FightArgu;


namespace HotUpdateScripts
{
    public class FightRoleData
    {
        public string OnlyId;
        public string Name;
        public byte Side;
        public byte Race;
        public byte Pos;
        public int Rid;
        public string UniqueId;
        public int CaptainSkillId;
        public string HeroID;
        public int Level;
        public int Star;
        public bool IsBoss = false;

        public int MonsterID = 0;
        public bool ALive = true;
        public bool Captain = false;
        public FixedNumeric Operate;
        public FixedNumeric MaxHp;
        public FixedNumeric Hp;
        public FixedNumeric Shield;
        public FixedNumeric SealHp;
        
        public int MainSuitSkill;
        public int SubSuitSkill;

        public int LastSkillId = 0;

        public List<int> SkillSequence = new List<int>();
        /// <summary>
        /// Keyed by property type, so each type holds at most one PropertyBase.
        /// </summary>
        public Dictionary<PropertyType, PropertyBase> propertys = new Dictionary<PropertyType, PropertyBase>();

        public List<Skill> BeforeSkillInfo = new List<Skill>();
        public List<Skill> EquipsSkillInfo = new List<Skill>();//标签技能
        public List<Skill> SkillsInfo = new List<Skill>();
        public List<int> OpeningPassSkills = new List<int>();//开场被动技能

        public Dictionary<int, FightSkill> Skills = new Dictionary<int, FightSkill>();
        public Dictionary<long, FightAfterSkill> AfterSkills = new Dictionary<long, FightAfterSkill>();

        /// <summary>
        /// Both stores start empty with OwnerRole unset, and it must be assigned before their
        /// Attach methods run.
        /// </summary>
        public PassiveStore PassiveStore = new PassiveStore();
        public BuffStore BuffStore = new BuffStore();
    }
}
