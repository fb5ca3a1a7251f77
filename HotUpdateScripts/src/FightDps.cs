/*
 * Turns an after-skill's configured effect into a damage, heal or buff result and applies it to a
 * target role. GetFightDamage and GetFightCure pick a builder from the effect type. Each builder
 * fills a DpsData or TreData from argument groups in the skill config, weighted by role
 * properties, then passes it to DmgFormulas or TreFormulas. Those formulas run the hit roll, the
 * revision callbacks (the methods GetDpsRevisiFunction hands out, which edit the data fields),
 * buff hooks, multipliers and caps, then apply the result to the target and emit fight events.
 * DpsCommonCheck gates revisions, and BuffFormulas does the same shaping for buff applications.
 */
using System;
using System.Collections.Generic;
using cfg.Game;
using GameProto;
using Random = System.Random;

namespace HotUpdateScripts
{
    /// <summary>
    /// Static helpers only; the sole shared data are the static RestrainList and limitTypes
    /// collections, and limitTypes is what several builders consult to decide on the 7×ATK cap.
    /// </summary>
    class FightDps
    {
        /// <summary>
        /// Dispatches on AfterSkillConf.Type and returns null for any type not listed, so callers
        /// must check for null. effectNum matters only for FDamageEffectNumMul. Every builder
        /// finishes by calling DmgFormulas, so a non-null result has already been dealt to pTarget.
        /// </summary>
        public static DpsData GetFightDamage(FightAfterSkill pSkill, FightRole pTarget, int effectNum = 0)
        {
            switch (pSkill.AfterSkillConf.Type)
            {
                case SkillEffectType.FDamage:
                    return Exec_Dmg(pSkill, pTarget);
                case SkillEffectType.RealityDmg:
                    return Exec_RealityDmg(pSkill, pTarget);
                case SkillEffectType.MaxDamage:
                    return Exec_MaxDmg(pSkill, pTarget);
                case SkillEffectType.FrontDmg_1:
                    return Exec_FrontDmg_1(pSkill, pTarget);
                case SkillEffectType.FrontDmg_2:
                    return Exec_FrontDmg_2(pSkill, pTarget);
                case SkillEffectType.FrontDmg_3:
                    return Exec_FrontDmg_3(pSkill, pTarget);
                case SkillEffectType.FrontDmg_4:
                    return Exec_FrontDmg_4(pSkill, pTarget);
                case SkillEffectType.ExtraDmg_1:
                    return Exec_ExtraDmg_1(pSkill, pTarget);
                case SkillEffectType.ExtraDmg_2:
                    return Exec_ExtraDmg_2(pSkill, pTarget);
                case SkillEffectType.ExtraDmg_3:
                    return Exec_ExtraDmg_3(pSkill, pTarget);
                case SkillEffectType.ExtraDmg_4:
                    return Exec_ExtraDmg_4(pSkill, pTarget);
                case SkillEffectType.ExtraDmg_5:
                    return Exec_ExtraDmg_5(pSkill, pTarget);
                case SkillEffectType.FDamageEffectNumMul:
                    return Exec_BuffDmg(pSkill, pTarget, effectNum);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Scales the EffectValue of the source skill by Argu[0] in thousandths, e.g. EffectValue
        /// 2000 with Argu[0] 500 gives BaseDmg 1000. The source skill must be a FightlEffectSkill,
        /// or the cast yields null and the read of EffectValue fails. DmgType 2 sends the result
        /// through the short branch of DmgFormulas, which skips defense and the roll.
        /// </summary>
        private static DpsData Exec_FrontDmg_1(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            int pro = pSkill.AfterSkillConf.Argu[0];
            FightlEffectSkill SourceSkill = pSkill.GetSourceSkill() as FightlEffectSkill;
            // Dividing by 1000.0f keeps the ratio fractional; integer division of 500 by 1000
            // would give 0 and zero the damage.
            data.BaseDmg = SourceSkill.EffectValue * (pro / 1000.0f);
            data.DmgType = 2;
            DmgFormulas(data);
            return data;
        }

        /// <summary>
        /// Reads Argu as repeated triples (side, property id, weight): side 1 reads the skill
        /// owner, any other value reads the target. Weights are in ten-thousandths, so ATK 3000
        /// with weight 5000 adds 1500. If any listed property is in limitTypes, DmgLimit caps the
        /// result at 7×ATK.
        /// </summary>
        private static DpsData Exec_FrontDmg_2(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            List<int> lstArgus = pSkill.AfterSkillConf.Argu;
            bool check = false;
            // The index advances inside the body three steps per pass, so Argu's length must be a
            // multiple of three or the last read runs past the end.
            for (int i = 0; i < lstArgus.Count;)
            {
                //战斗属性，这5个属性影响到伤害公式参数还要在FightDps里判断是否要特殊计算一下
                //伤害 = 技能倍率* [Atk（by类型） - 防御（by类型）][Def（by类型）]* (1 +  减免伤害（by类型） - 增伤（True by类型）)

                int type = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : target;
                // The cap flag is set before the property lookup, so a listed limit property still
                // triggers DmgLimit even when the role lacks it.
                if (limitTypes.Contains((PropertyType)proType)) check = true;
                if (!fr.TryGetProperty(proType, out var curValue))
                {
                    continue;
                }

                FightDebug.Log($"属性={proType} 值={curValue} proValue= {proValue}");
                data.BaseDmg += curValue * proValue / 10000.0f;
            }

            data.DmgType = 2;
            if (check) DmgLimit(data);
            DmgFormulas(data);
            return data;
        }

        /// <summary>
        /// Reads Argu as groups of four (side, base property, property, weight) and adds the
        /// product of both properties scaled by the weight in ten-thousandths. Both properties come
        /// from the same role, and a group is skipped when either is missing. Only the third field
        /// is tested against limitTypes.
        /// </summary>
        private static DpsData Exec_FrontDmg_3(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            List<int> lstArgus = pSkill.AfterSkillConf.Argu;
            bool check = false;
            for (int i = 0; i < lstArgus.Count;)
            {
                int type = lstArgus[i++];
                int BaseType = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : target;
                if (limitTypes.Contains((PropertyType)proType)) check = true;
                if (!fr.TryGetProperty(proType, out var curValue))
                {
                    continue;
                }

                if (!fr.TryGetProperty(BaseType, out var targetProPerty)) continue;

                FightDebug.Log($"属性={proType} 值={curValue} proValue= {proValue}");
                // Example: base property 100, property 20, weight 5000 gives 100 * 20 * 5000 /
                // 10000 = 1000.
                data.BaseDmg += targetProPerty * curValue * proValue / 10000.0f;
            }

            data.DmgType = 2;
            if (check) DmgLimit(data);
            DmgFormulas(data);
            return data;
        }

        /// <summary>
        /// The first triple that resolves to a non-zero value sets a damage cap (MaxDmg) instead of
        /// adding damage; later triples add to BaseDmg in ten-thousandths. The sum is then raised
        /// by the owner's WITH_SKILL_PROPERTY in thousandths. No limitTypes check is made here.
        /// </summary>
        private static DpsData Exec_FrontDmg_4(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.DmgType = 2;
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            List<int> lstArgus = pSkill.AfterSkillConf.Argu;
            float maxDmg = 0;
            for (int i = 0; i < lstArgus.Count;)
            {
                int type = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : target;
                if (!fr.TryGetProperty(proType, out var curValue))
                {
                    continue;
                }

                FightDebug.Log($"属性={proType} 值={curValue} proValue= {proValue}");
                // A zero maxDmg means no cap has been taken yet, so a first triple worth 0 leaves
                // it open and the next resolved triple becomes the cap.
                if (maxDmg == 0)
                {
                    maxDmg = curValue * proValue / 10000.0f;
                }
                else
                {
                    data.BaseDmg += curValue * proValue / 10000.0f;
                }
            }

            // If no triple resolves, MaxDmg is set to 0, and DmgFormulas caps with Math.Min
            // whenever MaxDmg is not -1, so the dealt damage is then at most 0.
            data.MaxDmg = maxDmg;
            // Example: WITH_SKILL_PROPERTY 200 multiplies BaseDmg by 1 + 200/1000 = 1.2.
            data.BaseDmg *= 1 + pSkill.OwnerRole.GetProperty(PropertyType.WITH_SKILL_PROPERTY).Scalar / 1000.0f;
            data.DmgType = 2;
            DmgFormulas(data);
            return data;
        }

        /// <summary>
        /// Same base as Exec_FrontDmg_1, then raised by the owner's WITH_SKILL_PROPERTY. Example:
        /// EffectValue 2000, Argu[0] 500 and WITH_SKILL_PROPERTY 200 give 2000 * 0.5 * 1.2 = 1200.
        /// </summary>
        private static DpsData Exec_ExtraDmg_1(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            int pro = pSkill.AfterSkillConf.Argu[0];
            FightlEffectSkill SourceSkill = pSkill.GetSourceSkill() as FightlEffectSkill;
            data.BaseDmg = SourceSkill.EffectValue * (pro / 1000.0f);
            data.BaseDmg *= 1 + pSkill.OwnerRole.GetProperty(PropertyType.WITH_SKILL_PROPERTY).Scalar / 1000.0f;
            data.DmgType = 2;
            DmgFormulas(data);
            return data;
        }

        /// <summary>
        /// Triple summing as in Exec_FrontDmg_2, plus the owner's WITH_SKILL_PROPERTY factor. The
        /// 7×ATK cap from DmgLimit is set on MaxDmg and applied at the end of DmgFormulas, so it
        /// bounds the boosted value.
        /// </summary>
        private static DpsData Exec_ExtraDmg_2(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            List<int> lstArgus = pSkill.AfterSkillConf.Argu;
            bool check = false;
            for (int i = 0; i < lstArgus.Count;)
            {
                //战斗属性，这5个属性影响到伤害公式参数还要在FightDps里判断是否要特殊计算一下
                //伤害 = 技能倍率* [AtkType（by类型） - 防御（by类型）][Def（by类型）]* (1 +  减免伤害Type（by类型） - 增伤（True by类型）)

                int type = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : target;
                if (limitTypes.Contains((PropertyType)proType)) check = true;
                if (!fr.TryGetProperty(proType, out var curValue))
                {
                    continue;
                }

                FightDebug.Log($"属性={proType} 值={curValue} proValue= {proValue}");
                data.BaseDmg += curValue * proValue / 10000.0f;
            }

            data.BaseDmg *= 1 + pSkill.OwnerRole.GetProperty(PropertyType.WITH_SKILL_PROPERTY).Scalar / 1000.0f;
            data.DmgType = 2;
            if (check) DmgLimit(data);
            DmgFormulas(data);
            return data;
        }

        /// <summary>
        /// Four-field groups as in Exec_FrontDmg_3, plus the owner's WITH_SKILL_PROPERTY factor and
        /// the same limitTypes cap rule.
        /// </summary>
        private static DpsData Exec_ExtraDmg_3(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            List<int> lstArgus = pSkill.AfterSkillConf.Argu;
            bool check = false;
            for (int i = 0; i < lstArgus.Count;)
            {
                int type = lstArgus[i++];
                int BaseType = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : target;
                if (limitTypes.Contains((PropertyType)proType)) check = true;
                if (!fr.TryGetProperty(proType, out var curValue))
                {
                    continue;
                }

                if (!fr.TryGetProperty(BaseType, out var targetProPerty)) continue;

                FightDebug.Log($"属性={proType} 值={curValue} proValue= {proValue}");
                data.BaseDmg += targetProPerty * curValue * proValue / 10000.0f;
            }

            data.BaseDmg *= 1 + pSkill.OwnerRole.GetProperty(PropertyType.WITH_SKILL_PROPERTY).Scalar / 1000.0f;
            data.DmgType = 2;
            if (check) DmgLimit(data);
            DmgFormulas(data);
            return data;
        }

        /// <summary>
        /// Same cap-then-sum computation as Exec_FrontDmg_4, including the WITH_SKILL_PROPERTY
        /// factor and the 0 cap when no triple resolves.
        /// </summary>
        private static DpsData Exec_ExtraDmg_4(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            List<int> lstArgus = pSkill.AfterSkillConf.Argu;
            float maxDmg = 0;
            for (int i = 0; i < lstArgus.Count;)
            {
                int type = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : target;
                if (!fr.TryGetProperty(proType, out var curValue))
                {
                    continue;
                }

                FightDebug.Log($"属性={proType} 值={curValue} proValue= {proValue}");
                if (maxDmg == 0)
                {
                    maxDmg = curValue * proValue / 10000.0f;
                }
                else
                {
                    data.BaseDmg += curValue * proValue / 10000.0f;
                }
            }

            data.MaxDmg = maxDmg;
            data.BaseDmg *= 1 + pSkill.OwnerRole.GetProperty(PropertyType.WITH_SKILL_PROPERTY).Scalar / 1000.0f;
            data.DmgType = 2;
            DmgFormulas(data);
            return data;
        }

        /// <summary>
        /// Scales each triple by the stack count of a buff. Argu[0] picks the role (1 is the owner,
        /// else the target), Argu[1] is passed to GetBuffList, and the triples start at index 2.
        /// Example: 3 stacks, ATK 1000, weight 2000 gives 3 * 1000 * 2000 / 10000 = 600. With no
        /// matching buff the count is 0 and BaseDmg stays 0.
        /// </summary>
        private static DpsData Exec_ExtraDmg_5(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            List<int> lstArgus = pSkill.AfterSkillConf.Argu;
            // Argu needs at least two entries here, and the rest must split into whole triples.
            List<FightBuff> lstBuff = (lstArgus[0] == 1 ? pSkill.OwnerRole : target).Data.BuffStore.GetBuffList(lstArgus[1]);
            // Only the first buff in the returned list supplies the stack count; any further
            // entries are not read.
            int overlapNum = lstBuff.Count > 0 ? lstBuff[0].OverlapNum: 0;
            bool check = false;
            for (int i = 2; i < lstArgus.Count;)
            {
                //战斗属性，这5个属性影响到伤害公式参数还要在FightDps里判断是否要特殊计算一下
                //伤害 = 技能倍率* [AtkType（by类型） - 防御（by类型）][Def（by类型）]* (1 +  减免伤害Type（by类型） - 增伤（True by类型）)

                int type = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : target;
                if (limitTypes.Contains((PropertyType)proType)) check = true;
                if (!fr.TryGetProperty(proType, out var curValue))
                {
                    continue;
                }

                FightDebug.Log($"属性={proType} 值={curValue} proValue= {proValue}");
                data.BaseDmg += overlapNum * curValue * proValue / 10000.0f;
            }

            data.BaseDmg *= 1 + pSkill.OwnerRole.GetProperty(PropertyType.WITH_SKILL_PROPERTY).Scalar / 1000.0f;
            data.DmgType = 2;
            if (check) DmgLimit(data);
            DmgFormulas(data);
            return data;
        }

        /// <summary>
        /// Triples are in thousandths here, not ten-thousandths. The first non-zero triple becomes
        /// MaxDmg and the rest add to BaseDmg. Example: ATK 2000 at 3000 gives a cap of 6000.
        /// DmgType is not assigned, so the DpsData default decides the formula branch.
        /// </summary>
        private static DpsData Exec_MaxDmg(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            float baseDmg = 0;
            List<int> lstArgus = pSkill.AfterSkillConf.Argu;
            float MaxDmg = 0;
            for (int i = 0; i < lstArgus.Count;)
            {
                int type = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : target;
                if (!fr.TryGetProperty(proType, out var curValue))
                {
                    continue;
                }

                FightDebug.Log($"属性={proType} 值={curValue} proValue= {proValue}");
                if (MaxDmg == 0)
                    MaxDmg = curValue * proValue / 1000.0f;
                else
                {
                    FightDebug.Error($"战斗属性={proType}值={curValue}=百分比{proValue}，敌方防御={target.GetProperty(PropertyType.DEF)}");
                    baseDmg += curValue * proValue / 1000.0f;
                }
            }

            data.MaxDmg = MaxDmg;
            data.BaseDmg = baseDmg;
            DmgFormulas(data);
            return data;
        }

        /// <summary>
        /// True damage: DmgType 1 makes Exec_Race return at once and leaves out the defense factor
        /// and the roll modifier in DmgFormulas. Triples are in thousandths, e.g. ATK 2000 at 1500
        /// adds 3000.
        /// </summary>
        private static DpsData Exec_RealityDmg(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            data.DmgType = 1;
            float baseDmg = 0;
            List<int> lstArgus = pSkill.AfterSkillConf.Argu;
            for (int i = 0; i < lstArgus.Count;)
            {
                int type = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : target;
                if (!fr.TryGetProperty(proType, out var curValue))
                {
                    continue;
                }

                FightDebug.Log($"属性={proType} 值={curValue} proValue= {proValue}");
                baseDmg += curValue * proValue / 1000.0f;
            }

            data.BaseDmg = baseDmg;
            DmgFormulas(data);
            return data;
        }

        /// <summary>
        /// Standard damage: triples in thousandths, summed, with the 7×ATK cap when any listed
        /// property is in limitTypes. DmgType is not assigned, so the DpsData default picks the
        /// branch in DmgFormulas.
        /// </summary>
        private static DpsData Exec_Dmg(FightAfterSkill pSkill, FightRole target)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            float baseDmg = 0;
            List<int> lstArgus = pSkill.AfterSkillConf.Argu;
            bool check = false;
            for (int i = 0; i < lstArgus.Count;)
            {
                //战斗属性，这5个属性影响到伤害公式参数还要在FightDps里判断是否要特殊计算一下
                //伤害 = 技能倍率* [Atk（by类型） - 防御（by类型）][Def（by类型）]* (1 +  减免伤害（by类型） - 增伤（True by类型）)

                int type = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : target;
                if (limitTypes.Contains((PropertyType)proType)) check = true;
                if (!fr.TryGetProperty(proType, out var curValue))
                {
                    continue;
                }

                FightDebug.Log($"属性={proType} 值={curValue} proValue= {proValue}");
                // Example: ATK 2000 with weight 1200 adds 2000 * 1200 / 1000 = 2400.
                baseDmg += curValue * proValue / 1000.0f;
            }

            data.BaseDmg = baseDmg;
            if (check) DmgLimit(data);
            DmgFormulas(data);
            return data;
        }
        /// <summary>
        /// Returns true when healing is blocked, which is when the target carries a
        /// BUFF_NOT_GET_TRE buff; SuckBlood uses it to skip lifesteal.
        /// </summary>
        public static bool PreTreCheck(FightRole target)
        {
            //有该类型Buff不会受到治疗
            var hasBuffTypes = target.Data.BuffStore.HasBuffTypes;
            if (hasBuffTypes.Contains(BuffType.BUFF_NOT_GET_TRE))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Routes the four Cure types to Exec_Tre and DpsByTre to Exec_DpsByTre; any other type
        /// returns null. A non-null result has already been applied through TreFormulas.
        /// </summary>
        public static TreData GetFightCure(FightAfterSkill pSkill, FightRole pTarget, int effectNum = 1)
        {

            // Clamps effectNum to at least 1, so 0 or a negative count still heals once instead of
            // zeroing the heal.
            effectNum = Math.Max(effectNum, 1);
            switch (pSkill.AfterSkillConf.Type)
            {
                case SkillEffectType.CureAtkPro:
                case SkillEffectType.CureDefPro:
                case SkillEffectType.CureHpPro:
                case SkillEffectType.CureSpdPro:
                    return Exec_Tre(pSkill, pTarget, effectNum);
                case SkillEffectType.DpsByTre:
                    return Exec_DpsByTre(pSkill, pTarget);
            }

            return null;
        }


        /// <summary>
        /// Heals in proportion to the EffectValue of another after-skill of the owner, found by
        /// SourceSkillId; on a FightAfterSkill, DmgFormulas stores its computed damage there.
        /// Example: stored 5000 with SkillArgs[0] 200 gives BaseTre 1000. If the lookup fails, the
        /// base is 0. The skill found must be a FightlEffectSkill for the cast to succeed.
        /// </summary>
        private static TreData Exec_DpsByTre(FightAfterSkill pSkill, FightRole pTarget)
        {
            TreData data = new TreData();
            data.from = pSkill.OwnerRole;
            data.to = pTarget;
            data.SourceSkill = pSkill;
            float proBaseTre = 0;
            if (pSkill.OwnerRole.FightBase.TryGetAfterSkill(pSkill.SourceSkillId, out FightAfterSkill percentSkill))
            {
                var SourceSkill = percentSkill as FightlEffectSkill;
                proBaseTre = SourceSkill.EffectValue;
            }
            // Reads SkillArgs rather than AfterSkillConf.Argu, so the ratio comes from the runtime
            // argument list.
            data.BaseTre = proBaseTre * pSkill.SkillArgs[0] / 1000.0f;
            TreFormulas(data);
            return data;
        }

        /// <summary>
        /// Sums triples from SkillArgs in thousandths, then multiplies by effectNum. Example: ATK
        /// 1000 at 500 gives 500, and effectNum 3 makes it 1500 before TreFormulas.
        /// </summary>
        private static TreData Exec_Tre(FightAfterSkill pSkill, FightRole pTarget, int effectNum = 1)
        {
            TreData data = new TreData();
            data.from = pSkill.OwnerRole;
            data.to = pTarget;
            data.SourceSkill = pSkill;
            List<int> lstArgus = pSkill.SkillArgs;
            for (int i = 0; i < lstArgus.Count;)
            {
                int type = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : pTarget;

                if (!fr.TryGetProperty(proType, out var curValue))
                    continue;
                data.BaseTre += curValue * proValue / 1000.0f;
            }
            FightDebug.Log($"data.BaseTre={data.BaseTre} effectNum={effectNum}");
            data.BaseTre *= effectNum;
            TreFormulas(data);
            return data;
        }
        /// <summary>
        /// 伤害依赖上一层的执行效果多次执行效果
        /// </summary>
        /// <param name="pSkill"></param>
        /// <param name="target"></param>
        private static DpsData Exec_BuffDmg(FightAfterSkill pSkill, FightRole target, int EffectNum)
        {
            DpsData data = new DpsData();
            data.from = pSkill.OwnerRole;
            data.to = target;
            data.SourceSkill = pSkill;
            List<int> lstArgus = pSkill.AfterSkillConf.Argu;
            for (int i = 0; i < lstArgus.Count;)
            {
                int type = lstArgus[i++];
                int proType = lstArgus[i++];
                int proValue = lstArgus[i++];
                FightRole fr = type == 1 ? pSkill.OwnerRole : target;
                //战斗属性，这5个属性影响到伤害公式参数还要在FightDps里判断是否要特殊计算一下
                //伤害 = 技能倍率* [Atk（by类型） - 防御（by类型）][Def（by类型）]* (1 +  减免伤害（by类型） - 增伤（True by类型）)
                if (!fr.TryGetProperty(proType, out var curValue))
                {
                    continue;
                }

                FightDebug.Log($"属性={proType} 值={curValue} proValue= {proValue}");
                data.BaseDmg += curValue * EffectNum * proValue / 1000.0f;
            }
            DmgFormulas(data);
            return data;
        }
        //伤害吸血
        private static void SuckBlood(FightRole role, float dmg, ISkill skill)
        {
            // Uses the attacker's REC_HP in thousandths of the damage, computed in FixedPoint,
            // e.g. 2000 damage at REC_HP 100 heals 200. Healing goes straight to ReceiveCure, so
            // TreFormulas' crit and corrections do not apply.
            if (PreTreCheck(role)) return;

            var cur = role.GetProperty(PropertyType.REC_HP) * (FixedPoint)dmg / (FixedPoint)1000;

            // A zero amount returns early, so no cure call or cure event is produced for attackers
            // without REC_HP.
            if (cur == (FixedPoint)0) return;

            role.ReceiveCure(role, cur.Scalar, skill as FightAfterSkill);
        }

        /// <summary>
        /// Runs only for DmgType 0 with a FightAfterSkill source. It rolls, in priority order,
        /// LostHold, critical, UnderStand or a normal hit, each against Rand(1, 1000). It sets
        /// Random_Ext_Per for the formula and emits the matching event on the target's fight.
        /// </summary>
        private static void Exec_Race(DpsData dps)
        {
            if (dps.DmgType != 0) return;
            var afterSkill = dps.SourceSkill as FightAfterSkill;
            if (afterSkill == null) return;
            var from = dps.from;
            var to = dps.to;

            float CRI = from.GetProperty(PropertyType.CRI).Scalar;
            float LUK = from.GetProperty(PropertyType.LUK).Scalar;

            //t团职业无视相克,不是t团，就加成150%暴击和幸运概率
            if (from.Data.Race != 4 && to.Data.Race != 4)
            {
                // Camp restraint adds 150 to LUK when the result is 1 and to CRI otherwise. In
                // this method CRI feeds the LostHold roll and LUK feeds the UnderStand roll; the
                // crit roll reads CRI_RATE instead.
                var result = FightAI.GetHeroCampRestraint(from.Data.Race, to.Data.Race);
                if (result == 1) LUK += 150;
                else CRI += 150;
            }
           
            var modifyHpType = ModifyHpType.None;
            var hasBuffTypes = from.Data.BuffStore.HasBuffTypes;
            // MUST_CRICAL makes the critical branch succeed without a roll, but the LostHold check
            // comes first and can still win.
            if (hasBuffTypes.Contains(BuffType.MUST_CRICAL))
            {
                modifyHpType = ModifyHpType.CriCal;
            }
            // A LostHold outcome is impossible when the attacker has MUST_ATTACK or the skill
            // config sets MustHit; otherwise it happens when CRI is at least the roll.
            if (modifyHpType == ModifyHpType.LostHold || !hasBuffTypes.Contains(BuffType.MUST_ATTACK) && !afterSkill.AfterSkillConf.MustHit &&
                CRI >= from.FightBase.Rand(1, 1000))
            {
                dps.ModifyHpType = ModifyHpType.LostHold;
                // -300 makes the roll factor (1000 - 300) / 1000 = 0.7 in the DmgType 0 formula.
                dps.Random_Ext_Per.Set(-300);
                to.FightBase.Eventer.OnLostHold.Emit(afterSkill.OwnerRole, to, afterSkill.AfterSkillConf.Id, afterSkill);
            }
            else if (!hasBuffTypes.Contains(BuffType.AVOID_CRIT) &&
                     (modifyHpType == ModifyHpType.CriCal ||
                      from.GetProperty(PropertyType.CRI_RATE) >=
                      (FixedPoint) from.FightBase.Rand(1, 1000)))
            {
                dps.ModifyHpType = ModifyHpType.CriCal;

                // Crit bonus is CRI_POW minus 1000 minus the target's CRI_DEF_POW, floored at 0.
                // Example: CRI_POW 1500 and CRI_DEF_POW 200 give 300, a factor of 1.3.
                float add = Math.Max(0, (from.GetProperty(PropertyType.CRI_POW) - (FixedPoint) 1000 - to.GetProperty(PropertyType.CRI_DEF_POW)).Scalar);
                dps.Random_Ext_Per.Set(add);

                to.FightBase.Eventer.OnCriCal.Emit(afterSkill.OwnerRole, to, afterSkill.AfterSkillConf.Id, afterSkill);
            }
            else if (modifyHpType == ModifyHpType.UnderStand || LUK >= from.FightBase.Rand(1, 1000))
            {
                dps.ModifyHpType = ModifyHpType.UnderStand;
                // +300 makes the roll factor 1.3.
                dps.Random_Ext_Per.Set(300);
                to.FightBase.Eventer.OnUnderStand.Emit(afterSkill.OwnerRole, to, afterSkill.AfterSkillConf.Id, afterSkill);
            }
            else
            {
                to.FightBase.Eventer.OnNormalDmg.Emit(afterSkill.OwnerRole, to, afterSkill.AfterSkillConf.Id, afterSkill); 
            }
        }

        /// <summary>
        /// Maps a revision code to a modifier: 100 to 111 edit DpsData, 200 and 201 edit TreData,
        /// and 300 edits BuffDps. Unknown codes return null. Each modifier checks the data's
        /// concrete type and does nothing on a mismatch, so a code used on the wrong data is
        /// harmless.
        /// </summary>
        public static Action<IDps,FightAfterSkill> GetDpsRevisiFunction(int type)
        {
            switch (type)
            {
                case 100:return DpsDmgUp;
                case 101: return DpsFinalIgnoreUp;
                case 102: return DpsFinalIgnoreByGainBuffUp;
                case 103: return DpsAddDmgUp;
                case 104: return DpsAddDmgByDeathNumUp;
                case 105: return DpsAddDmgByTargetBuffNumUp;
                case 106:return DpsDmgByLostHpUp;
                case 107: return DpsDmgMinHp;
                case 108:return DpsAddDmgByOwnerRoleBuffNumUp;
                case 109:return DpsAddDmgByTargetRoleBuffOverlapNumUp;
                case 110: return DpsDmgByTargetProDiffUp;
                case 111: return DpsAddDmgByOwnerRoleBuffOverlapNumUp;
                case 200: return DpsTreUp;
                case 201: return DpsTreByLostHpUp;
                case 300: return DpsBuffPassCondition;
                default:
                    return null;
            }
        }

        #region Dps or Tre 修正方法

        /// <summary>
        /// Adds RevisiParams[0] to SkillCorrection_Per, which enters DmgType 0 and 1 as (1000 + x)
        /// / 1000, e.g. 200 gives ×1.2. DmgType 2 does not read this field.
        /// </summary>
        private static void DpsDmgUp(IDps data,FightAfterSkill afterSkill)
        {
            var dps = data as DpsData;
            if (dps == null) return;
            dps.SkillCorrection_Per.Add(afterSkill.AfterSkillConf.RevisiParams[0]);
        }

        /// <summary>
        /// Negative values are raised to 0, so this can only add defense ignore; it takes effect in
        /// the DmgType 0 defense step.
        /// </summary>
        private static void DpsFinalIgnoreUp(IDps data, FightAfterSkill afterSkill)
        {
           var dps = data as DpsData;
            if (dps == null) return;

            int value = afterSkill.AfterSkillConf.RevisiParams[0];

            dps.IgnoreDef_Per.Add(Math.Max(0,value));
        }

        /// <summary>
        /// Counts the target's buffs whose effects include GAIN and adds RevisiParams[0] per buff,
        /// e.g. 3 buffs at 50 add 150.
        /// </summary>
        private static void DpsFinalIgnoreByGainBuffUp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as DpsData;
            if (dps == null) return;

            int cnt = 0;

            dps.to.Data.BuffStore.ForEach((buff) =>
            {
                if (buff.BuffConf.Effect.Contains(BuffEffectType.GAIN))
                {
                    cnt++;
                }
            });

            int value = afterSkill.AfterSkillConf.RevisiParams[0] * cnt;

            dps.IgnoreDef_Per.Add(Math.Max(0,value));
        }

        /// <summary>
        /// Reads an attacker property chosen by RevisiParams[0] and adds it divided by 1000 ×
        /// RevisiParams[1] to Property_Ext_Per. Example: value 2000 and RevisiParams[1] 2 add 1,
        /// which is a 0.1% bump in the formula.
        /// </summary>
        private static void DpsAddDmgUp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as DpsData;
            if (dps == null) return;

            if (dps.from.TryGetProperty(afterSkill.AfterSkillConf.RevisiParams[0], out var v))
            {
                dps.Property_Ext_Per.Add(v / (1000f * afterSkill.AfterSkillConf.RevisiParams[1]));
            }
        }

        /// <summary>
        /// Adds RevisiParams[0] once per role on the target's side whose ALive flag is false.
        /// Example: 2 such roles at 100 add 200, a ×1.2 factor for DmgType 0 and 1.
        /// </summary>
        private static void DpsAddDmgByDeathNumUp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as DpsData;
            if (dps == null) return;

            var roles = afterSkill.OwnerRole.FightBase.Roles;
            var deathRoleCnt = 0;

            foreach (var r in roles)
            {
                // This counts roles on the target's side for which ALive is false.
                if (r.Data.Side == dps.to.Data.Side && !r.Data.ALive) deathRoleCnt++;
            }

            if (deathRoleCnt == 0) return;

            var addPer = afterSkill.AfterSkillConf.RevisiParams[0];

            dps.SkillCorrection_Per.Add(addPer * deathRoleCnt);
        }
        //目标存在特定类型Buff
        private static void DpsAddDmgByTargetBuffNumUp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as DpsData;
            if (dps == null) return;

            var roles = afterSkill.OwnerRole.FightBase.Roles;
            var buffCnt = 0;
            var buffID = afterSkill.AfterSkillConf.RevisiParams[0];

            data.to.Data.BuffStore.ForEach((buff) =>
            {
                if (FightUtils.IsConformBuff(buffID,buff.BuffConf))
                {
                    buffCnt++;
                }
            });

            if (buffCnt == 0) return;

            var addPer = afterSkill.AfterSkillConf.RevisiParams[1];

            dps.SkillCorrection_Per.Add(addPer * buffCnt);
        }

        //目标存在特定类型Buff数量
        private static void DpsAddDmgByTargetRoleBuffOverlapNumUp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as DpsData;
            if (dps == null) return;

            var buffCnt = 0;
            var buffID = afterSkill.AfterSkillConf.RevisiParams[0];

            data.to.Data.BuffStore.ForEach((buff) =>
            {
                if (FightUtils.IsConformBuff(buffID, buff.BuffConf))
                {
                    buffCnt = buff.OverlapNum;
                }
            });

            if (buffCnt == 0) return;

            var addPer = afterSkill.AfterSkillConf.RevisiParams[1];

            dps.SkillCorrection_Per.Add(addPer * buffCnt);
        }

        //释放技能者存在特定类型buff层数
        private static void DpsAddDmgByOwnerRoleBuffOverlapNumUp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as DpsData;
            if (dps == null) return;

            var roles = afterSkill.OwnerRole.FightBase.Roles;
            var buffID = afterSkill.AfterSkillConf.RevisiParams[0];
            var overlapNum = 0;

            data.from.Data.BuffStore.ForEach((buff) =>
            {
                if (FightUtils.IsConformBuff(buffID, buff.BuffConf))
                    overlapNum = buff.OverlapNum;
            });

            if (overlapNum == 0) return;

            var addPer = afterSkill.AfterSkillConf.RevisiParams[1];

            dps.SkillCorrection_Per.Add(addPer * overlapNum);
        }

        /// <summary>
        /// Works only when the attacker's chosen property exceeds the target's. The bonus is diff ×
        /// 10 / own value / RevisiParams[1] × 1000, capped at RevisiParams[2]. Example: 1000
        /// against 500 with RevisiParams[1] 1 gives 500 × 10 / 1000 = 5, then 5000, then the cap
        /// of, say, 300.
        /// </summary>
        private static void DpsDmgByTargetProDiffUp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as DpsData;
            if (dps == null) return;

            int proType = afterSkill.AfterSkillConf.RevisiParams[0];

            var selfPro = dps.from.GetProperty(proType);
            var targetPro = dps.to.GetProperty(proType);
            var diff = selfPro - targetPro;

            if (diff <= (FixedPoint)0) return;

            var addPer = (diff * (FixedPoint)10 / selfPro / (FixedPoint)afterSkill.AfterSkillConf.RevisiParams[1]).Scalar * 1000;

            addPer = Math.Min(addPer, afterSkill.AfterSkillConf.RevisiParams[2]);

            dps.SkillCorrection_Per.Add(addPer);
        }


        /// <summary>
        /// Counts matching buffs on the attacker, unlike the overlap variant, and adds
        /// RevisiParams[1] per match.
        /// </summary>
        private static void DpsAddDmgByOwnerRoleBuffNumUp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as DpsData;
            if (dps == null) return;

            var roles = afterSkill.OwnerRole.FightBase.Roles;
            var buffCnt = 0;
            var buffID = afterSkill.AfterSkillConf.RevisiParams[0];

            data.from.Data.BuffStore.ForEach((buff) =>
            {
                if (FightUtils.IsConformBuff(buffID, buff.BuffConf))
                {
                    buffCnt++;
                }
            });

            if (buffCnt == 0) return;

            var addPer = afterSkill.AfterSkillConf.RevisiParams[1];

            dps.SkillCorrection_Per.Add(addPer * buffCnt);
        }

        /// <summary>
        /// Turns the target's LOST_HP into a step count, value × 1000 / RevisiParams[0], and adds
        /// RevisiParams[1] per step to SkillCorrection_Per. Nothing is added when the target lacks
        /// LOST_HP.
        /// </summary>
        private static void DpsDmgByLostHpUp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as DpsData;
            if (dps == null) return;

            if (!dps.to.TryGetProperty((int)PropertyType.LOST_HP, out var v)) return;

            var conditionValue = afterSkill.AfterSkillConf.RevisiParams[0];

            var cnt = v * 1000 / conditionValue;

            dps.SkillCorrection_Per.Add(afterSkill.AfterSkillConf.RevisiParams[1] * cnt);
        }

        /// <summary>
        /// Raises the damage floor to RevisiParams[0] without lowering a higher floor already set;
        /// DmgFormulas then trims FinalDmg so the target's HP stays at or above it.
        /// </summary>
        private static void DpsDmgMinHp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as DpsData;
            if (dps == null) return;

            int minHp = afterSkill.AfterSkillConf.RevisiParams[0];

            dps.MinHp = Math.Max(dps.MinHp,minHp);
        }

        /// <summary>
        /// Adds to FinalTreAdd, which TreFormulas applies as (1000 + x) / 1000, e.g. 250 gives
        /// ×1.25.
        /// </summary>
        private static void DpsTreUp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as TreData;
            if (dps == null) return;
            dps.FinalTreAdd.Add(afterSkill.AfterSkillConf.RevisiParams[0]);
        }

        /// <summary>
        /// Heal counterpart of DpsDmgByLostHpUp, using the target's LOST_HP in the same step
        /// formula and adding to FinalTreAdd.
        /// </summary>
        private static void DpsTreByLostHpUp(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as TreData;
            if (dps == null) return;

            if (!dps.to.TryGetProperty((int)PropertyType.LOST_HP, out var v)) return;

            var conditionValue = afterSkill.AfterSkillConf.RevisiParams[0];

            var cnt = v * 1000 / conditionValue;

            dps.FinalTreAdd.Add(afterSkill.AfterSkillConf.RevisiParams[1] * cnt);
        }

        /// <summary>
        /// Marks the buff as Immume; BuffFormulas returns on this before the add-buff hooks and the
        /// duration clamp.
        /// </summary>
        private static void DpsBuffPassCondition(IDps data, FightAfterSkill afterSkill)
        {
            var dps = data as BuffDps;
            if (dps == null) return;

            dps.Result = EffectTipsType.Immume;
        }


        #endregion
        /// <summary>
        /// 技能命中判定
        /// </summary>
        /// <param name="data"></param>
        /// <param name="afterSkill"></param>
        /// <returns></returns>
        public static bool DpsCommonCheck(IDps data,FightAfterSkill afterSkill)
        {
            // The revision condition is checked first for every kind of data; after that the check
            // depends on the concrete type, and any other IDps yields false.
            if (!CheckDpsRevisiCondition(data, afterSkill.RevisiCondition)) return false;

            if (data is DpsData dps)
            {
                return CheckDpsDataCondition(dps,afterSkill.DpsCondition);
            }
            if (data is TreData tre)
            {
                return CheckTreDataCondition(tre,afterSkill.DpsCondition);
            }
            if (data is BuffDps bDps)
            {
                return CheckBuffDpsCondition(bDps,afterSkill.DpsCondition);
            }

            return false;
        }

        public static bool CheckDpsDataCondition(DpsData dps,Dictionary<string, string> argus)
        { 
            // Passes the roll outcome and damage type to FightTarget together with the condition
            // dictionary.
            return FightTarget.CheckDpsDataCondition(dps.ModifyHpType, dps.DmgType, argus,1);
        }

        public static bool CheckTreDataCondition(TreData dps, Dictionary<string, string> argus)
        {
            if (argus.Count == 0) return true;

            foreach (var (condition, value) in argus)
            {
                
            }

            return true;
        }

        public static bool CheckBuffDpsCondition(BuffDps dps, Dictionary<string, string> argus)
        {
            if (argus.Count == 0) return true;

            foreach (var (condition, value) in argus)
            {
                
            }
            return true;
        }

        public static bool CheckDpsRevisiCondition(IDps data, Dictionary<string, string> argus)
        {
            // An empty dictionary passes. Otherwise only the first enumerated entry is inspected,
            // because the loop breaks after one pass: its key prefix selects the attacker (Self)
            // or the target (Enemy, AttrThan) for RoleCheck. The whole dictionary then goes to
            // CheckCondition.
            if (argus.Count == 0) return true;

            //检查前缀
            foreach (var (key, value) in argus)
            {
                //前缀是自己
                if (key.StartsWith("Self"))
                {
                    if (!FightTarget.RoleCheck(data.from,argus,data.from))
                    {
                        return false;
                    }
                }
                //前缀是敌人
                else if (key.StartsWith("Enemy")|| key.StartsWith("AttrThan"))
                {
                    if (!FightTarget.RoleCheck(data.to, argus,data.from))
                    {
                        return false;
                    }
                }

                if (!FightTarget.CheckCondition(argus, data.from, data.from.FightBase))
                    return false;
                break;
            }
            return true;
        }
        #region dps计算

        /// <summary>
        /// 伤害公共计算公式
        /// </summary>
        /// <param name="dps"></param>
        public static DpsData DmgFormulas(DpsData dps)
        {
            // Order matters. The roll runs first so revisions and buff hooks see ModifyHpType and
            // Random_Ext_Per. Next come revisions and the main-skill coefficient, then attacker
            // and target hooks unless their break flags are set. After the type formula and caps,
            // the damage is applied, lifesteal runs for DmgType 0, and events fire.
            Exec_Race(dps);

            var afterSkill = dps.SourceSkill as FightAfterSkill;
            //修正主动触发者伤害
            if (afterSkill != null)
            {
                afterSkill.OnDpsRevisi(dps);
                FightSkill skill = afterSkill.GetMainSkill();
                if (skill != null)
                {
                    //倍率
                    dps.BaseDmg *= skill.EffectCoef / 1000.0f;
                }
            }

            if(!dps.BreakFromBuffCheck) dps.from.Exec_AttackDmgBuff(dps);

            if(!dps.BreakToBuffCheck) dps.to.Exec_BeHitDmgBuff(dps);

            FightDebug.Log(dps.PrintString(dps.to.GetProperty(PropertyType.DEF).Scalar));
            // These are added for every damage type, though SkillCorrection_Per and ReduceDmg_Per
            // enter only the DmgType 0 and 1 formulas.
            dps.SkillCorrection_Per.Add(dps.from.GetProperty(PropertyType.REDUCE_HIT_CORRECTION).Scalar);
            dps.ReduceDmg_Per.Add(dps.to.GetProperty(PropertyType.REDUCE_HIT).Scalar);

            switch (dps.DmgType)
            {
                case 0:
                    //DEF=(目标防御-无视防御(固定)*(1-无视防御(百分比))
                    FixedPoint pFinalDef = dps.to.GetProperty(PropertyType.DEF) - dps.IgnoreDef_Fix.Fixed;
                    
                    // Defense is floored at 0, so large ignore values cannot turn the defense
                    // factor above 1.
                    float FinalDef = Math.Max(0,(pFinalDef - pFinalDef * dps.IgnoreDef_Per.Fixed).Scalar);
                    //K
                    float k = 570 / (FinalDef + 570);
                    // Each reduction factor is floored at 10, so one reduction cuts at most 99%;
                    // e.g. ReduceDmg_Per 1200 gives Math.Max(10, -200) / 1000 = 0.01.
                    // finalReduceDmg_Fix is added after all the products.
                    dps.CalculateDmg
                    = dps.BaseDmg * ((1000 + dps.Property_Ext_Per.Value) / 1000f) *
                     //技能等级提升)/1000)
                     //结果2=*((1+（技伤加成+克制加成+调整值）/1000)*K)/1000
                     ((1000 + dps.SkillLevel_Ext_Per.Value) / 1000f) * k * ((1000 + dps.Random_Ext_Per.Value) / 1000f) *((1000 + dps.SkillCorrection_Per.Value) / 1000f) *
                     // *((1-减免伤害加成)/1000)
                     (Math.Max(10,1000 - dps.ReduceDmg_Per.Value) / 1000f) *(Math.Max(10,(1000 - dps.finalReduceDmg_Per.Value)) / 1000f)
                     //输出结果=伤害-固定伤害减免
                     + dps.finalReduceDmg_Fix.Value;
                    break;
                // Same as DmgType 0 minus the defense factor k and the roll factor Random_Ext_Per.
                case 1:
                    //真实伤害，无视防御和防御百分比上限,不能被暴击和幸运
                    dps.CalculateDmg
                        //伤害*((1+加成)/1000)
                        = dps.BaseDmg * ((1000 + dps.Property_Ext_Per.Value) / 1000f) *
                        //技能等级加成*((1+加成)/1000)
                        ((1000 + dps.SkillLevel_Ext_Per.Value) / 1000f) *
                        //技能修正比例 *((1+加成)/1000)
                        ((1000 + dps.SkillCorrection_Per.Value) / 1000f) *
                        //减免伤害 *((1-减免)/1000)
                        (Math.Max(10,1000 - dps.ReduceDmg_Per.Value) / 1000f) *(Math.Max(10,(1000 - dps.finalReduceDmg_Per.Value)) / 1000f)
                        //伤害减免
                        + dps.finalReduceDmg_Fix.Value;
                    break;
                // Only Property_Ext_Per and the final reductions apply. A DmgType matching no case
                // leaves CalculateDmg at its prior value.
                case 2: //计算为精准伤害
                    dps.CalculateDmg
                        //伤害*((1+100加成)/1000)
                        = dps.BaseDmg * ((1000 + dps.Property_Ext_Per.Value) / 1000f) *
                          (Math.Max(10,1000 - dps.finalReduceDmg_Per.Value) / 1000f) + dps.finalReduceDmg_Fix.Value;
                    break;
            }

            //修正最大输出
            dps.CalculateDmg = dps.MaxDmg == -1 ? dps.CalculateDmg : Math.Min(dps.MaxDmg, dps.CalculateDmg);

            dps.from.FightBase.Eventer.OnCalcDmgEffect.Emit(dps.from,dps.to,afterSkill == null ? 0 : afterSkill.AfterSkillConf.Id,
                dps.SourceSkill);

            // FinalDmg starts equal to CalculateDmg, and the two hooks below may change it;
            // CalculateDmg stays the pre-hook value used for lifesteal, EffectValue and events.
            dps.FinalDmg = dps.CalculateDmg;
            dps.to.Exec_OnBaseDmgCalculated(dps);
            dps.to.Exec_BeHitReceiveDmgBuff(dps);

            var targetHP = dps.to.HP;
            var final = targetHP - dps.FinalDmg;

            // Example: HP 1000, MinHp 1, FinalDmg 1500 leaves -500, below 1, so FinalDmg becomes
            // 999. Math.Max stops a negative hit when HP is already under the floor.
            if (final < dps.MinHp)
            {
                dps.FinalDmg = Math.Max(0,targetHP - dps.MinHp);
            }

            // Hooks that set other tips keep them; from Normal, LostHold shows Miss, UnderStand
            // shows Deflection, and a critical hit stays Normal here.
            if (dps.EffectTips == EffectTipsType.Normal)
            {
                dps.EffectTips = dps.ModifyHpType == ModifyHpType.LostHold
                    ? EffectTipsType.Miss
                    : dps.ModifyHpType == ModifyHpType.UnderStand
                        ? EffectTipsType.Deflection
                        : EffectTipsType.Normal;
            }


            dps.to.ReceiveDamage(dps.from, dps.FinalDmg, dps.CalculateDmg, dps.EffectTips, (int) dps.ModifyHpType,
                dps.SourceSkill);

            // Lifesteal is based on CalculateDmg, not FinalDmg, so MinHp trimming and post-hook
            // changes do not reduce it.
            if (dps.DmgType == 0)
                SuckBlood(dps.from, dps.CalculateDmg, dps.SourceSkill);
            // Stored on the after-skill so a later DpsByTre heal can read the damage through
            // EffectValue.
            if (afterSkill != null) afterSkill.EffectValue = dps.CalculateDmg;

            dps.from.FightBase.Eventer.OnDamage.Emit(dps.from, dps.to, dps.BaseDmg,dps.FinalDmg, dps.CalculateDmg,
                afterSkill == null ? 0 : afterSkill.AfterSkillConf.Id, dps.SourceSkill, dps.DmgType,
                (int) dps.ModifyHpType);
            // Set once the damage has been applied, whatever its amount.
            dps.Valid = true;

            return dps;
        }
        /// <summary>
        /// 治疗公共计算公式
        /// </summary>
        /// <param name="dps"></param>
        public static TreData  TreFormulas(TreData dps)
        {
            // A dead target returns before any roll or event, leaving Valid as it was.
            if (!dps.to.Data.ALive)
            {
                FightDebug.Log($"{dps.to.Data.UniqueId}已经死亡，无法接受治疗");
                return dps;
            }
            // Heal crit is rolled against the healer's CRI_TRE_POW and adds 500, a ×1.5 factor.
            if (dps.from.GetProperty(PropertyType.CRI_TRE_POW) >=(FixedPoint)dps.from.FightBase.Rand(1,1000))
            {
                dps.CritAdd.Add(500);
            }

            dps.TreAdd.Add(dps.from.GetProperty(PropertyType.TRE_CORRECTION).Scalar);
            dps.BeTreAdd.Add(dps.to.GetProperty(PropertyType.BE_TRE_CORRECTION).Scalar);

            var afterSkill = dps.SourceSkill as FightAfterSkill;
            if (afterSkill != null)
            {
                afterSkill.OnDpsRevisi(dps);
            }

            dps.from.Exec_AttackTreBuff(dps);
            dps.to.Exec_BeHitTreBuff(dps);

            // Example: BaseTre 1000 with TreAdd 100 and crit 500 and nothing else gives 1000 × 1.1
            // × 1.5 = 1650.
            dps.FinalTre
                //调整
                = dps.BaseTre *
                  ((1000 + dps.TreAdd.Value) / 1000f) *
                  ((1000 + dps.BeTreAdd.Value) / 1000f) *
                  ((1000 + dps.CritAdd.Value) / 1000f) *
                  ((1000 + dps.FinalTreAdd.Value) / 1000f) *
                  ((1000 - dps.FinalReduceTre_Per.Value) / 1000f);

            // Healing is blocked by BUFF_NOT_GET_TRE on the target or when the global buff manager
            // reports a match for this skill. A blocked heal gets a cap of 0 but is still passed
            // to ReceiveCure.
            var noTre = dps.to.Data.BuffStore.HasBuffTypes.Contains(BuffType.BUFF_NOT_GET_TRE) ||
                        dps.to.FightBase.GlobalBuffMgr.Useful(afterSkill);
            dps.MaxTre =  noTre ? 0 : -1;

            dps.FinalTre = dps.MaxTre == -1 ? dps.FinalTre : Math.Min(dps.FinalTre, dps.MaxTre);

            FightDebug.Log(dps.PrintString());
            // ReceiveCure returns the overflow, and that value, not the heal, is stored in the
            // skill's EffectValue.
            dps.Overflow = dps.to.ReceiveCure(dps.from, dps.FinalTre, dps.SourceSkill);

            if (afterSkill != null) afterSkill.EffectValue = dps.Overflow;

            // The effective heal reported is FinalTre minus Overflow; no end event fires for a
            // blocked heal.
            if (!noTre)dps.to.FightBase.Eventer.OnTreEnd.Emit(dps.from,dps.to,dps.BaseTre, dps.FinalTre,dps.FinalTre- dps.Overflow, afterSkill == null ? 0 : afterSkill.AfterSkillConf.Id, dps.SourceSkill, 0, (int)ModifyHpType.None);

            // Valid only for a positive heal, so a blocked heal is reported as invalid.
            dps.Valid = dps.FinalTre > 0;

            return dps;
        }

        public static void DmgLimit(DpsData dps)
        {
            // The cap is seven times the attacker's ATK, e.g. ATK 1000 gives 7000.
            var limit = dps.from.GetProperty(PropertyType.ATK).Scalar * 7;
            // A positive existing cap keeps the smaller of the two, e.g. 5000 stays 5000. A MaxDmg
            // of 0 or -1 (uncapped) is replaced by the limit.
            if (dps.MaxDmg > 0)
            {
                dps.MaxDmg = Math.Min(limit, dps.MaxDmg);
            }
            else dps.MaxDmg = limit;
        }


        /// <summary>
        /// Collects the buff request, runs revisions first so a code 300 revision can make it
        /// Immume, then lets attacker and target hooks adjust it. The caller applies the returned
        /// BuffDps.
        /// </summary>
        public static BuffDps BuffFormulas(FightAfterSkill skill, FightRole target, SkillBuffData cfg, int prob,
            int overlapNum, int duration, float param = 0, bool resist = true)
        {
            BuffDps buffDps = new BuffDps();

            buffDps.from = skill.OwnerRole;
            buffDps.to = target;
            buffDps.SourceSkill = skill;

            buffDps.CheckResist = resist;
            buffDps.BuffCfg = cfg;
            buffDps.Prob = prob;
            buffDps.OverlapNum = overlapNum;
            buffDps.Duration = duration;
            buffDps.Param = param;

            skill.OnDpsRevisi(buffDps);

            if (buffDps.Result == EffectTipsType.Immume)
                return buffDps;

            buffDps.from.Exec_OnAddBuff(buffDps);
            buffDps.to.Exec_OnBeAddBuff(buffDps);

            // -1 is kept as is; any other duration is raised to at least 1, so 0 becomes 1.
            buffDps.Duration = buffDps.Duration == -1? -1 : Math.Max(1, buffDps.Duration);

            return buffDps;
        }

        #endregion

        /// <summary>
        /// Pairs each camp type with another in a three-way cycle: ATTACK to DEFEND, DEFEND to
        /// AUXILIARY, AUXILIARY to ATTACK.
        /// </summary>
        private static Dictionary<byte, byte> RestrainList = new Dictionary<byte, byte>()
        {
            { (byte) RaceCampType.ATTACK, (byte) RaceCampType.DEFEND },
            { (byte) RaceCampType.DEFEND, (byte) RaceCampType.AUXILIARY },
            { (byte) RaceCampType.AUXILIARY, (byte) RaceCampType.ATTACK },
        };

        /// <summary>
        /// Listing any of these properties as a damage source in Exec_Dmg, FrontDmg_2/3 or
        /// ExtraDmg_2/3/5 triggers DmgLimit's 7×ATK cap.
        /// </summary>
        public static List<PropertyType> limitTypes = new List<PropertyType>()
        {
            PropertyType.BASE_ATK , PropertyType.BASE_DEF , PropertyType.HP ,PropertyType.HIT_HP, PropertyType.LOST_HP, PropertyType.CUR_HP,
            PropertyType.SPD ,

            PropertyType.DEF_MINUSE , PropertyType.LUK_RATE, PropertyType.LUK_POW, PropertyType.LUK_DEF_POW, PropertyType.TRE_RANDOM, PropertyType.TRE_RANDOM_POW, PropertyType.TRE_RANDOM_DEF_POW
        };
    }
}
