/*
 * Picks target role ids for a caster's main skill and rates how one race counters another.
 * PredictTarget keeps the previous target if it is still selectable, alive and on the side that
 * the skill's Target value points to. Otherwise it calls AutoSelectTarget, which filters
 * FightBase.Roles and ranks the candidates. GetHeroCampRestraint is static and needs no instance.
 */
using System;
using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// Role─┐                                Role
    ///      │Camp                         Camp
    ///      └───1P                     ┌───Enemy
    ///                                 │
    ///                    Round────Side────Round
    ///                                 │
    ///      ┌───2P                     └───Player
    /// Role─┘Camp                         Camp
    ///      │
    ///     2P
    /// </summary>
    public class FightAI
    {
        private FightBase FightBase;

        /// <summary>
        /// Scratch list reused by AutoSelectTarget; it is cleared at the start of each call, so its
        /// contents hold only until the next call.
        /// </summary>
        private List<FightRole> TempRole = new List<FightRole>();
        public FightAI(FightBase fightBase)
        {
            FightBase = fightBase;
        }

        /// <summary>
        /// Returns 1 when my race counters the target's race, 3 when the target's race counters
        /// mine, and 2 otherwise. For example, APES vs Beastman gives 1, Beastman vs APES gives 3,
        /// and Elf vs Elf gives 2.
        /// </summary>
        public static int GetHeroCampRestraint(int myRaceId, int targerRaceId)
        {
            if (GetHeroRestraint(myRaceId) == targerRaceId)
            {
                return 1;
            }

            if (GetHeroRestraint(targerRaceId) == myRaceId)
            {
                return 3;
            }

            return 2;
        }

        /// <summary>
        /// Three-way cycle: APES counters Beastman, Beastman counters Elf, Elf counters APES; any
        /// other race maps to 0.
        /// </summary>
        private static int GetHeroRestraint(int raceId)
        {
            switch ((RaceEnum) raceId)
            {
                case RaceEnum.APES:
                    return (int) RaceEnum.Beastman;
                case RaceEnum.Beastman:
                    return (int) RaceEnum.Elf;
                case RaceEnum.Elf:
                    return (int) RaceEnum.APES;
                default:
                    return 0;
            }
        }

        public int PredictGeneralSkillTarget(FightRole curRole)
        {
            // Uses the first ShowKills entry. The 0 passed as the previous target means that,
            // unless some role has Rid 0, a new target is auto-selected.
            var skill = FightBase.GetMainSkillConfig(curRole.ShowKills[0],1);
            return PredictTarget(curRole, skill, 0);
        }

        public int PredictTarget(FightRole curRole, SkillAtkData skill, int beforeTarget)
        {
            if (skill== null)
            {
                FightDebug.Error("技能为空");
            }
            
  
            
            //查找上一个目标是否死亡，已死亡则重新获取新目标
            var target = FightBase.Roles.Find(role => role.Data.Rid == beforeTarget);
            
            if (target!= null && !target.CanBeMainSkillSelect())
            {
                target = null;
            }

            // Target 0 or 1 aims at the caster's own side and any other value at the opposite
            // side; any side other than 1 counts as 2. For example, a Side 2 caster with Target 2
            // gets side 1. If no role qualifies, the method returns -1.
            var targetSide = skill.Target == 0 || skill.Target == 1 ? curRole.Data.Side == 1 ? 1 : 2 :curRole.Data.Side == 1 ? 2 : 1;
            // With Target 0, a living previous target is kept whatever its side; with other Target
            // values it must also be on targetSide.
            if (target== null || !target.Data.ALive || (skill.Target != 0 && target.Data.Side != targetSide))
            {
                target = AutoSelectTarget(curRole, targetSide);
                if (target== null)
                {
                    FightDebug.Log($"{curRole.Data.UniqueId}主技能{skill.Id}Target={skill.Target}没有找到目标");
                    return -1;
                }
            }

            return target.Data.Rid;
        }

        /// <summary>
        /// Ranking order: a lone candidate, then the first boss in Roles order, then the lowest-HP
        /// role if it is below 20% of max HP, then the weakest role the caster counters, else the
        /// lowest-HP role.
        /// </summary>
        private FightRole AutoSelectTarget(FightRole currentrRle, int targetSide)
        {
            TempRole.Clear();
            foreach (var role in FightBase.Roles)
            {
                if (!role.CanBeMainSkillSelect())
                {
                    continue;
                }

                if (role.Data.ALive && role.Data.Side == targetSide)
                    TempRole.Add(role);
            }

            if (TempRole.Count == 0)
            {
                return null;
            }

            if (TempRole.Count == 1)
            {
                return TempRole[0];
            }

            foreach (var role in TempRole)
            {
                if (role.Data.IsBoss)
                {
                    return role;
                }
            }

            // Ascending current HP, so index 0 is the weakest candidate; List.Sort is not stable,
            // so the order among ties is not fixed.
            TempRole.Sort((a, b) =>
            {
                var x = a.GetProperty(PropertyType.CurHp).Scalar;
                var y = b.GetProperty(PropertyType.CurHp).Scalar;
                return x.CompareTo(y);
            });

            FightRole target = TempRole[0];

            float blood = target.GetProperty(PropertyType.CurHp).Scalar / target.MaxHP; //判断优先级最高的英雄血量

            // The threshold is a share of max hp, e.g. 0.15 qualifies and 0.2 does not.
            if (blood < 0.2) //优先该英雄
            {
                return target;
            }
            
            // Scans the HP-sorted list, so among roles for which the caster's race gives result 1,
            // the one with the least current HP wins.
            var targetRole = TempRole.Find(target=> GetHeroCampRestraint(currentrRle.Data.Race, target.Data.Race) == 1); //查找当前宠物被克制的英雄
        
            if (targetRole != null) //优先攻击被克制的英雄
            {
                return targetRole;
            }

            return target;
        }

        public void Clear()
        {
        }
    }
}
