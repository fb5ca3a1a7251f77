/*
 * Keeps every buff instance on one fight role, grouped by buff config id, and decides whether a
 * new buff is refused, refreshes a stack already held, or becomes a new instance. Attach loads the
 * config and runs the target and cap checks. It then asks FightDps.BuffFormulas for duration,
 * probability and stack values, and the private BuffFormulas rolls probability and resistance
 * before stacking or creating through CreateBuff. HasBuffTypes, the two capped counters and the
 * GlobalBuffMgr registration are raised when an instance is created and lowered in RemoveBuff, so
 * the two sides must stay paired. Queries walk the buffs through ForEach in ascending config
 * Priority.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cfg.Game;

namespace HotUpdateScripts
{
    public class BuffStore
    {
        /// <summary>
        /// Maps a config id to its live instances. A SameID config can hold several instances under
        /// one id; any other config holds at most one stack, which is refreshed in place. Lists are
        /// created on demand and stay under their id after they empty.
        /// </summary>
        private Dictionary<int, List<FightBuff>> Buffs = new Dictionary<int, List<FightBuff>>();
        /// <summary>
        /// Must be set before Attach, SendLog, CanSelectCheck or CheckAddEffect run, since they
        /// reach the fight and its roles through it.
        /// </summary>
        public FightRole OwnerRole;
        /// <summary>
        /// Holds one entry per created instance, so a type appears once for each live instance.
        /// RemoveBuff drops a single entry, and CheckTargetBuffs only tests membership.
        /// </summary>
        public List<BuffType> HasBuffTypes = new List<BuffType>();
        /// <summary>
        /// Counts instances whose config has a non-empty BuffIcon and the DebuffCount effect;
        /// Attach compares it with MaxCount.
        /// </summary>
        private int debuffCount;

        /// <summary>
        /// Returns the stored list itself, so a caller that changes it changes the store. An
        /// unknown id gets a fresh empty list that is not stored.
        /// </summary>
        public List<FightBuff> GetBuffList(int pBuffId)
        {
            if (Buffs.ContainsKey(pBuffId))
            {
                return Buffs[pBuffId];
            }
            return new List<FightBuff>();
        }
        /// <summary>
        /// Returns true for any id that has been added, even when RemoveBuff has since emptied its
        /// list.
        /// </summary>
        public bool TryGetBuffList(int pBuffId,out List<FightBuff> pBuffList)
        {
            if (Buffs.ContainsKey(pBuffId))
            {
                pBuffList =   Buffs[pBuffId];
                return true;
            }
            pBuffList = null;
            return false;
        }

        /// <summary>
        /// 按过滤器获取检索
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public List<FightBuff> GetBuffListByFilter(Func<FightBuff,bool> filter,List<FightBuff> arrs = null)
        {
            // When the caller passes arrs, results are appended to it, so repeated calls can
            // collect into one list. Matches arrive in ForEach priority order.
            if (arrs == null)
            {
                arrs =  new List<FightBuff>();
            }

            ForEach(buff =>
            {
                if (filter.Invoke(buff))
                {
                    arrs.Add(buff);
                }
            });
            
            return arrs;
        }

        public List<FightBuff> GetBuffListByType(BuffType pType)
        {
            // The HashSet drops duplicates, but its ToList order is not guaranteed to follow
            // priority.
            HashSet<FightBuff> tResult = new HashSet<FightBuff>();
            
            ForEach(buff =>
            {
                if (pType == buff.BuffConf.BuffType)
                {
                    tResult.Add(buff);
                }
            });

            return tResult.ToList();
        }  
        public List<FightBuff> GetBuffListByTypes(List<BuffType> pType)
        {
            // Each buff costs a List.Contains scan of pType. An empty type list returns an empty
            // result.
            HashSet<FightBuff> tResult = new HashSet<FightBuff>();
            
            ForEach(buff =>
            {
                if (pType.Contains(buff.BuffConf.BuffType))
                {
                    tResult.Add(buff);
                }
            });

            return tResult.ToList();
        }

        public FightBuff GetBuffByType(BuffType pType)
        {
            // ForEach cannot stop early, so the find flag keeps the first match in priority order
            // and ignores later ones. The result is null when nothing matches.
            FightBuff buf = null;
            var find = false;
            ForEach(buff =>
            {
                if (!find && buff.BuffConf.BuffType == pType)
                {
                    buf = buff;
                    find = true;
                }
            });
            return buf;
        }

        /// <summary>
        /// Devour, Weakens and Concealed are allowed only while the owner has at least one other
        /// living role on its side that a main skill can select. Every other type passes.
        /// </summary>
        bool CanSelectCheck(BuffType type)
        {
            if (type == BuffType.Devour || type == BuffType.Weakens || type == BuffType.Concealed)
            {
                var tRoles = OwnerRole.FightBase.Roles.FindAll(role =>
                    role.Data.Rid != OwnerRole.Data.Rid
                    && role.Data.Side == OwnerRole.Data.Side
                    && role.Data.ALive
                    && role.CanBeMainSkillSelect());
                return tRoles.Count > 0;
            }
            return true;
        }

        /// <summary>
        /// Cap shared by debuffCount and GainCount. A capped buff is refused once its counter
        /// reaches 10.
        /// </summary>
        private const int MaxCount = 10;
        /// <summary>
        /// Counts instances whose config has a non-empty BuffIcon and the BuffCount effect;
        /// BuffFormulas and RemoveBuff keep it in step.
        /// </summary>
        private int GainCount;
        /// <summary>
        /// 添加Buff
        /// </summary>
        /// <param name="pSkill"></param>
        /// <returns></returns>
        public (EffectTipsType,int) Attach(FightAfterSkill pSkill ,int id,int randVal,int numVal, int round, float param = 0, bool shift = false)
        {
            // Returns the tip type sent for the owner and the resulting stack count, which is 0 on
            // any refusal. The id is looked up as a level-1 skill config and must be a
            // SkillBuffData.
            var buffCfg = OwnerRole.FightBase.GetSkillConfig(id, 1) as SkillBuffData;
            if (buffCfg == null) return (EffectTipsType.buff_invalid,0);
            // The checks run only when a new instance would be created. Refreshing an existing
            // non-SameID stack skips them, so stacking always works even with a count at the cap;
            // an empty list left under the id holds no stack to refresh.
            if (buffCfg.SameID || !TryGetBuffList(buffCfg.Id, out var held) || held.Count == 0)
            {
                // A refusal here returns without calling SendLog, so no tip command is sent for
                // it.
                if (!CanSelectCheck(buffCfg.BuffType))
                {
                    FightDebug.Log("没有其他可选的目标了添加buff失败");
                    return (EffectTipsType.buff_invalid,0);
                }
                // The check runs before the counter is raised. A counter of 9 passes and becomes
                // 10, and the next counted buff is refused, so at most 10 counted instances exist
                // at once.
                if (FightUtils.IsLimitTypeBuff(buffCfg) && debuffCount >= MaxCount)
                {
                    FightDebug.Error($"减益buff达上限{buffCfg.Id}添加失败");
                    return (EffectTipsType.buff_invalid,0);
                }
                if (FightUtils.IsLimitTypeBuff(buffCfg) && GainCount >= MaxCount)
                {
                    FightDebug.Error($"增益buff达上限{buffCfg.Id}添加失败");
                    return (EffectTipsType.buff_invalid,0);
                }
            }
            // shift is passed negated as the last argument. A result other than buff_OK is sent as
            // a tip and returned with a stack count of 0.
            var tBP = FightDps.BuffFormulas(pSkill, OwnerRole,buffCfg,randVal,numVal, round, param, !shift);
            if (tBP.Result != EffectTipsType.buff_OK) return SendLog(tBP.Result, 0);

            return BuffFormulas(tBP);
        }

        private (EffectTipsType, int) BuffFormulas(BuffDps dps)
        {
            // sourceSkill must be a FightAfterSkill. The skill it came from decides, through
            // UnderStand, whether the probability roll is skipped.
            var sourceSkill = dps.SourceSkill as FightAfterSkill;
            var otherInfo = sourceSkill.GetSourceSkill();
            var under = false;
            if (otherInfo != null)
            {
                if (otherInfo is FightDmgSkill)
                {
                    under = (otherInfo as FightDmgSkill).UnderStand;
                }
                else if(otherInfo is FightBuffDmgSkill)
                {
                    under = (otherInfo as FightBuffDmgSkill).UnderStand;
                }
            }
            // When the originating damage skill has UnderStand set, the buff lands without rolling
            // dps.Prob.
            if (!under && !FightArgu.Exec_Pr(sourceSkill, dps.Prob)) return SendLog(EffectTipsType.buff_invalid, 0);
            // A failed rely or coexist check gives buff_invalid, while a failed accuracy roll
            // gives buff_miss. Effect skills skip the accuracy roll but not the rely and coexist
            // checks.
            if (dps.CheckResist)
            {
                if (!CheckTargetBuffs(sourceSkill, dps.BuffCfg)) return SendLog(EffectTipsType.buff_invalid, 0);
                if (!sourceSkill.EffectSkill && !CheckAddEffect(sourceSkill, dps.BuffCfg)) return SendLog(EffectTipsType.buff_miss, 0);
            }
            List<FightBuff> buff;
            // The id is registered before stacking or creating, so it stays in Buffs even after
            // its instances are removed.
            if(!TryGetBuffList(dps.BuffCfg.Id, out buff))
            {
                buff = new List<FightBuff>();
                Buffs.Add(dps.BuffCfg.Id, buff);
            }
            int overlapNum = 0;
            if (!dps.BuffCfg.SameID && buff.Count > 0)
            {
                // With OverlayTimes at 0 or below the limit is 1.
                var maxOver = Math.Max((int)dps.BuffCfg.OverlayTimes, 1);
                // On refresh, each stack gains dps.OverlapNum, is capped at maxOver and restarts
                // at the new duration. Example: OverlayTimes 3, stack 2 and incoming 2 give 4,
                // clamped to 3, and 3 is returned. A NotOverlay config refuses the refresh and
                // returns the current stack.
                foreach (var temp in buff)
                {
                    if (temp.BuffConf.NotOverlay == 1) return SendLog(EffectTipsType.buff_invalid, temp.OverlapNum);
                    temp.OverlapNum += dps.OverlapNum;
                    if (temp.OverlapNum > maxOver)
                    {
                        temp.OverlapNum = maxOver;
                    }
                    overlapNum = temp.OverlapNum;
                    temp.Round = dps.Duration;
                    temp.Activate(dps.Param);
                    // The refresh path syncs with 2 and the creation path below with 1.
                    temp.SyncData(2);
                }
            }
            else
            {
                // A new dot_immunity buff first ends every existing dot_immunity instance, unless
                // the owner holds a ShiledCanAdd buff, in which case those instances are kept.
                if (dps.BuffCfg.Effect.Contains(BuffEffectType.dot_immunity) && !HasBuffTypes.Contains(BuffType.ShiledCanAdd))
                {
                    var dotList = GetBuffListByFilter(b => b.BuffConf.Effect.Contains(BuffEffectType.dot_immunity));
                    foreach (var dotBuff in dotList)
                    {
                        dotBuff.End();
                    }
                }
                // Any type CreateBuff does not map becomes a plain FightBuff.
                FightBuff pBuff = CreateBuff(dps.BuffCfg.BuffType);
                pBuff.Round = dps.Duration;
                // BufParNum and the stack limit are both floored at 1, but the starting stack is
                // not, so an incoming OverlapNum of 0 gives a stack of 0. Example: OverlayTimes 0
                // and incoming 3 give a stack of 1.
                pBuff.BufParNum = Math.Max(dps.BuffCfg.BufParNum, 1);
                pBuff.BuffConf = dps.BuffCfg;
                int maxOverlapNum = (dps.BuffCfg.OverlayTimes <= 0 ? 1 : dps.BuffCfg.OverlayTimes);
                pBuff.OverlapNum = Math.Min(maxOverlapNum, dps.OverlapNum);
                pBuff.FromRole = dps.from;
                pBuff.OwnerRole = OwnerRole;
                overlapNum = pBuff.OverlapNum;
                // The instance is in the store before Init and Activate run, so code they reach
                // can already find it through this store.
                buff.Add(pBuff);
                pBuff.Init();
                pBuff.Activate(dps.Param);
                pBuff.SyncData(1);
                // These registrations must mirror the removals in RemoveBuff. Changing a condition
                // on one side only lets HasBuffTypes, the counters or the global list drift.
                HasBuffTypes.Add(dps.BuffCfg.BuffType);
                if (dps.BuffCfg.Effect.Contains(BuffEffectType.global_disable)) OwnerRole.FightBase.GlobalBuffMgr.AddBuff(pBuff);
                if (!string.IsNullOrEmpty(dps.BuffCfg.BuffIcon) && dps.BuffCfg.Effect.Contains(BuffEffectType.DebuffCount)) debuffCount += 1;
                if (!string.IsNullOrEmpty(dps.BuffCfg.BuffIcon) && dps.BuffCfg.Effect.Contains(BuffEffectType.BuffCount)) GainCount += 1;
            }
            dps.Valid = true;
            return SendLog(EffectTipsType.buff_OK, overlapNum, dps.BuffCfg.Id);
        }
        

        /// <summary>
        /// Sends one ComEffectTips command addressed to the owner's role id, then hands back the
        /// type and stack count so callers can return them directly.
        /// </summary>
        public (EffectTipsType ,int) SendLog(EffectTipsType type, int overlapNum, int Id=0)
        {
            ComEffectTips pPro = new ComEffectTips();
            pPro.type = type;
            pPro.to = OwnerRole.Data.Rid;
            OwnerRole.FightBase.SendCmd(pPro);
            return (type, overlapNum);
        }

        public bool CheckTargetBuffs(FightAfterSkill skill, SkillBuffData buffConf)
        {
            // Every RelyCheckArgu type must be present and no CoexistCheckArgu type may be; empty
            // lists pass.
            foreach (var type in buffConf.RelyCheckArgu)
            {
                if(!HasBuffTypes.Contains(type)) return false;
            }
            foreach (var type in buffConf.CoexistCheckArgu)
            {
                if (HasBuffTypes.Contains(type)) return false;
            }
            return true;
        }

        public bool CheckAddEffect(FightAfterSkill skill, SkillBuffData buffConf)
        {
            // Configs without AddEffect always land. Otherwise the attacker's Pro_Acc decides: any
            // PropertyHighMustHit buff on the attacker whose first EffectArgu is at most that
            // value forces a hit.
            if (!buffConf.AddEffect) return true;
            var handleRole = skill.OwnerRole;
            var pro_acc = handleRole.GetProperty(PropertyType.Pro_Acc);
            var buffList = handleRole.Data.BuffStore.GetBuffListByType(BuffType.PropertyHighMustHit);
            foreach(var buff in buffList)
            {
                var min = buff.BuffConf.EffectArgu[0];
                if (pro_acc >= min) return true;
            }
            // The chance is the attacker's accuracy minus the owner's Pro_Tre, floored at 200,
            // against Rand(1, 1000). Example: accuracy 500 and Pro_Tre 400 give 100, which is
            // raised to 200, so the roll must be at most 200.
            var temp = pro_acc - OwnerRole.GetProperty(PropertyType.Pro_Tre).Scalar;
            if (temp < 200) temp = 200;
            return temp >= OwnerRole.FightBase.Rand(1, 1000);
        }

        public void RemoveBuff(FightBuff pBuff)
        {
            // The keys are copied before the loop. Only the first list holding pBuff is changed,
            // and an emptied list stays under its id.
            var keys = Buffs.Keys.ToList();
            for (var i = 0; i < keys.Count; i++)
            {
                var list = Buffs[keys[i]];
                if (list.Contains(pBuff))
                {
                    list.Remove(pBuff);
                    // List.Remove drops one occurrence, which matches the single entry added for
                    // each instance.
                    HasBuffTypes.Remove(pBuff.BuffConf.BuffType);
                    if (pBuff.BuffConf.Effect.Contains(BuffEffectType.global_disable)) OwnerRole.FightBase.GlobalBuffMgr.RemoveBuff(pBuff);
                    // The decrements use the same BuffIcon and effect tests as the increments in
                    // BuffFormulas.
                    if (!string.IsNullOrEmpty(pBuff.BuffConf.BuffIcon) && pBuff.BuffConf.Effect.Contains(BuffEffectType.BuffCount)) GainCount -= 1;
                    if (!string.IsNullOrEmpty(pBuff.BuffConf.BuffIcon) && pBuff.BuffConf.Effect.Contains(BuffEffectType.DebuffCount)) debuffCount -= 1;
                    break;
                }
            }
        }

        /// <summary>
        /// Maps a buff type to its behaviour class. Any type that breaks out of the switch or is
        /// not listed falls through to a plain FightBuff.
        /// </summary>
        private FightBuff CreateBuff(BuffType pType)
        {
            switch (pType)
            {
                case BuffType.Free:
                    break;
                case BuffType.IncDec:
                case BuffType.TreAddDmg:
                case BuffType.DmgReturn:
                case BuffType.DmgReturnSelf:
                case BuffType.PropertyPro:
                case BuffType.BufPropertyPro:
                    return new FightProBuff();
                case BuffType.AddDmg:
                    return new FightAddDmgBuff();
                case BuffType.IncPrhpAddDmg:
                    return new FightBuff();
                case BuffType.ElementChange:
                    break;
                case BuffType.ImmunityDmg:
                    break;
                case BuffType.ImmunityBuff:
                    break;
                case BuffType.ImmunitySkill:
                    break;
                case BuffType.ImmunityHeal:
                    break;
                case BuffType.SkillCD:
                    break;
                case BuffType.Taunt:
                    return new FightTauntBuff();
                case BuffType.Immunity:
                    return new FightImmunityBuff();
                case BuffType.Shield:
                    return new FightShieldBuff();
                case BuffType.ImmunityPro:
                    break;
                case BuffType.Poison:
                case BuffType.FixedPoison:
                    return new FightPoisonBuff();
                case BuffType.PropertyTrans:
                    return new FightPropertyTransBuff();
                case BuffType.DizzyPrhpRange:
                    break;
                case BuffType.Devour:
                    return new FightDevourBuff();
                case BuffType.HpProPro:
                    break;
                case BuffType.NotGain:
                    return new FightNotGainBuff();
                case BuffType.NotControlled:
                    return new FightNotControlBuff();
                case BuffType.Sleep:
                    return new FightSleepBuff();
                case BuffType.HpProTrePro:
                    break;
                case BuffType.KeepAlive:
                    break;
                case BuffType.NumericalChange:
                    return new FightMathBuff();
                case BuffType.ImmunitySpecialSkill:
                    break;
                case BuffType.ChangeEndTime:
                    return new FightModifyBuffDurationBuff();
                case BuffType.Recovery:
                    return new FightRecoveryBuff();
                case BuffType.SetBoolean:
                    break;
                case BuffType.SingleDmgLimit:
                    return new FightSingleDmgLimitBuff();
                case BuffType.TenetChange:
                    break;
                case BuffType.EnergyChain:
                    return new FightChainBuff();
                case BuffType.HorusEye:
                    return new FightHorusEyeBuff();
                case BuffType.Necrodora:
                    return new FightLifeDeathBookBuff();
                case BuffType.BuffCountAddDmg:
                    return new FightbuffCountAddDmgBuff();
                case BuffType.OnCritAddDmg:
                    return new FightOnCritAddDmgBuff();
                case BuffType.PoisonAddDmg:
                    return new FightPoisonAddDmgBuff();
                case BuffType.CharlotteCat:
                    return new FightHuntBuff();
                case BuffType.Nightingale:
                    return new FightNightingaleKissBuff();
                case BuffType.ChangeFinalDamAddRatio:
                    return new FightFinalDmgDownBuff();
                case BuffType.TigerRoar:
                    return new FightTigerRoarBuff();
                case BuffType.ProChange:
                    break;
                case BuffType.Rampage:
                    return new FightRampageBuff();
                case BuffType.OwnHardwareCoreAddDmg:
                    return new FightInnocenceBuff();
                case BuffType.Fangs:
                    return new FightFangsBuff();
                case BuffType.AvengerAddDmg:
                    return new FightHackerForesightBuff();
                case BuffType.FrostStone:
                    return new FightFrostStoneBuff();
                case BuffType.ConsumptionAttackCalDamage:
                    return new FightLoseHpProBuff();
                case BuffType.ChangeDamageResist:
                    return new FightResistBuff();
                case BuffType.IgnoreDefPer:
                    return new FightIgnoreDefPerBuff();
                case BuffType.FinalTreChange:
                    return new FightFinalTreAddBuff();
                case BuffType.IgnoreDef:
                    return new FightIgnoreDefFixedBuff();
                case BuffType.IgnoreDefByPro:
                    return new FightIgnoreDefFixedByProBuff();
                case BuffType.ImmunityBuffType:
                    return new FightImmunityDotBuff();
                case BuffType.OnCritTakeHandOverHp:
                    return new FightOnBeCritAddDmgBuff();
                case BuffType.NoBuffEffectRepeatDamage:
                    return new FightNoBuffEffectAddDmgBuff();
                case BuffType.PropertyLowAddDmg:
                    return new FightPropertyLowAddDmgBuff();
                case BuffType.ReplaceSkill:
                    return new FightReplaceBuff();
                case BuffType.DevotedRune:
                    return new FightDirectBuffAddDmgBuff();
                case BuffType.AddParticularDamage:
                    return new FightAddDotDmgBuff();
                case BuffType.CurseOfLight:
                    return new FightModifyBuffProbBuff();
                case BuffType.SpeedSetMinRole:
                    return new FightSpeedSetMinRoleBuff();
                case BuffType.ShiledCanAdd:
                    return new FightShiledCanAddBuff();
                case BuffType.SpecialShield:
                    return new FightSpecialShieldBuff();
                case BuffType.ResistProb:
                    return new FightResistProbBuff();
                case BuffType.HasBuffModifyEffectResist:
                    return new FightHasBuffModifyEffectResistBuff();
                case BuffType.ModifyProByDmg:
                    return new FightModifyProByDmgBuff();
                case BuffType.AddBeDmgOnceBuff:
                    return new FightAddBeDmgOncePerPersonBuff();
                case BuffType.NoSelfTurnAddDmg:
                    return new FightNoSelfTurnAddDmgBuff();
                case BuffType.CompareProLowAddDmg:
                    return new FightCompareProLowAddDmgBuff();
                case BuffType.PropertyHighAddDmg:
                    return new FightPropertyHighAddDmgBuff();
                case BuffType.ProLowModifyBuffProb:
                    return new FightProLowModifyBuffProbBuff();
                case BuffType.ProHighModifyBuffProb:
                    return new FightProHighModifyBuffProbBuff();
                case BuffType.ModifyProByAliveNum:
                    return new FightModifyProByAliveNumBuff();
                case BuffType.AddDmgByDeathNum:
                    return new FightAddDmgByDeathNumBuff();
                case BuffType.ModifyProByBuffNum:
                    return new FightModifyProByBuffNumBuff();
                case BuffType.LostShieldExtraDmg:
                    return new FightLostShieldExtraDmgBuff();
                case BuffType.AOEDmg:
                    return new FightAOEDmgBuff();
                case BuffType.AverageDmg:
                    return new FightAverageDmgBuff();
                case BuffType.CampRestrainChange:
                    return new FightCampRestrainBuff();
                case BuffType.Weakens:
                    return new FightWeakensBuff();
                case BuffType.ModifyProByPro:
                    return new FightVolitionBuff();
                case BuffType.SkyChosen:
                    return new FightSkyChosenBuff();
                case BuffType.IgnoreImmunity:
                    return new FightIgnoreImmunityBuff();
                case BuffType.IgnoreEffectResist:
                    return new FightIgnoreEffectResistBuff();
                case BuffType.BuffCountAddBeDmg:
                    return new FightbuffCountAddBeDmgBuff();
                case BuffType.TreByFriendTre:
                    return new FightTreByFriendTreBuff();
                case BuffType.DirectBuffAddBeDmg:
                    return new FightDirectBuffAddBeDmgBuff();
                case BuffType.IgnoreDefPerHasByPro:
                    return new FightIgnoreDefPerHasProbBuff();
                case BuffType.ModifyProByPro2:
                    return new FightModifyProByProBuff();
                case BuffType.ModifyProByRealDmg:
                    return new FightModifyProByRealDmgBuff();
                case BuffType.ModifyProByOverflow:
                    return new FightModifyProByOverflowBuff();
                case BuffType.HasShieldReflexDmg:
                    return new FightHasShieldReflexDmgBuff();
                case BuffType.ModifyProEmitSkill:
                    return new FightModifyProEmitSkillBuff();
                case BuffType.AppendDmg:
                    return new FightAppendDmgBuff();
                case BuffType.ProHighIgnoreImmunity:
                    return new FightProHighIgnoreImmunityBuff();
                case BuffType.IncDecByCount:
                    // IncDecByCount and BuffCountAddDmg2 share one class and differ only by the
                    // constructor flag.
                    return new FightLostHpPerAddDmgBuff(true);
                case BuffType.BuffCountAddDmg2:
                    return new  FightLostHpPerAddDmgBuff(false);
                case BuffType.AttackCalDmgByAttack:
                    return new FightModifyProByParamBuff();
                case BuffType.Insight:
                    return new FightVikingIntuitionBuff();
                case BuffType.BattleCry:
                    return new FightVikingRoarBuff();
                case BuffType.FreyBanner:
                    return new FightVikingFlagBuff();
                case BuffType.TritonShield:
                    return new FightMasterShieldBuff();
                case BuffType.CalDmgByOppoHarm:
                    return new FightModifyHpTypeAddDmgBuff();
                case BuffType.Concealed:
                    return new FightConcealBuff();
                case BuffType.HasBuffCallSkill:
                    return new FightHasBuffCallSkillBuff();
                case BuffType.Smooth:
                    return new FightSmoothBuff();
                case BuffType.SeriousWound:
                    return new FightSeriousWoundBuff();
                case BuffType.SwordWaltz:
                    return new FightSwordWaltzBuff();
                case BuffType.DragonForm:
                    return new FightDragonFormBuff();
                case BuffType.GoldenEgg:
                    return new FightGoldenEggBuff();
                case BuffType.ProEffectAmplify:
                    return new FightProEffectAmplifyBuff();
                case BuffType.GlobalDisableTre:
                    return new GlobalDisableTreBuff();
                case BuffType.GlobalDisableDamRe:
                    return new GlobalDisableDamreBuff();
                case BuffType.GlobalDisableAddSpeed:
                    return new GlobalDisableAddSpeedBuff();
                case BuffType.GlobalDisableAddDef:
                    return new GlobalDisableAddDefBuff();
                case BuffType.BeDmgNewRound:
                    return new FightBeDmgNewRoundBuff();
                case BuffType.DefenseBreak:
                    return new FightDefenseBreakBuff();
                case BuffType.ModifyMultiDmg:
                    return new FightModifyMultiDmgBuff();
                case BuffType.Broil:
                    return new FightBroilBuff();
                case BuffType.Frigid:
                    return new FightFrigidBuff();
                case BuffType.Shade:
                    return new FightShadeBuff();
                case BuffType.AddParticularEffect:
                    return new FightAddEffectBuff();
                case BuffType.InfiniteLifeAASsss:
                    return new FightInfiniteHpBuff();
            }

            return new FightBuff();
        }

        /// <summary>
        /// 按优先级顺序遍历
        /// </summary>
        /// <param name="action"></param>
        public void ForEach(Action<FightBuff> action)
        {
            // Walks a copy gathered from every id, so the action can add or remove buffs without
            // disturbing the walk. The copy is sorted by ascending Priority, and List.Sort does
            // not keep the order of equal priorities.
            List<FightBuff> temp = new List<FightBuff>();
            foreach (var kv in Buffs)
            {
                temp.AddRange(kv.Value);
            }
            temp.Sort((a,b) => a.BuffConf.Priority.CompareTo(b.BuffConf.Priority));
            foreach (var item in temp)
            {
                action.Invoke(item);
            }
        }

        public void Clear()
        {
            // Only the id map is emptied; HasBuffTypes, both counters and any GlobalBuffMgr
            // entries keep their values.
            Buffs.Clear();
        }
    }
}
