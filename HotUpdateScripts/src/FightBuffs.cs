/*
 * Defines buff effects that hook into FightBuff, each driven by the integer list
 * BuffConf.EffectArgu and scaled by the stack count EffectNum. Property buffs add to the owner
 * when activated and take it back in Restore, OnEnd or OnPreEnd, either from a stored total or by
 * recomputing the same formula. Damage buffs push per-mille modifiers into a DpsData's
 * SkillCorrection_Per, ReduceDmg_Per or Random_Ext_Per lists. Buff-application hooks edit a
 * BuffDps before it settles: one buff sets CheckImmunity on buffs its owner adds, and that flag
 * makes FightResistBuff and FightResistProbBuff return early. Event-driven buffs register handlers
 * in AddEventer and react to damage, healing, property changes and turn ends.
 */
using System;
using System.Collections.Generic;
using cfg.Game;
using GameProto;

namespace HotUpdateScripts
{
    /// <summary>
    /// Grants a share of each activation's parameter as a property, with the running total capped
    /// at a limit fixed in OnInit. Reads args[0] as the granted property, args[1] as the share per
    /// mille, args[2] as the base property and args[3] as the limit per mille of that base.
    /// </summary>
    internal class FightModifyProByParamBuff : FightBuff
    {
        /// <summary>
        /// Cap on addProValue, computed once in OnInit from the owner's base property at that
        /// moment; later changes to the base do not move it.
        /// </summary>
        private float limit;
        private PropertyType property;
        private float percent;
        /// <summary>
        /// Total granted so far; OnEnd takes back exactly this amount.
        /// </summary>
        private float addProValue;

        /// <summary>
        /// Adds param * percent, trimmed to what is left under the cap. For example, limit 2000 and
        /// percent 0.5: param 3000 adds 1500, a second param 3000 adds only 500, and later calls
        /// add nothing. A zero param returns at once.
        /// </summary>
        public override void OnActivate(float param)
        {
            if (param == 0 || addProValue >= limit) return;
            float addValue = limit - addProValue;
            float value = param * percent;
            addValue = Math.Min(addValue, value);
            OwnerRole.AddProperty(property, addValue);
            addProValue += addValue;
        }

        /// <summary>
        /// Removes the whole accumulated grant before the base end logic runs.
        /// </summary>
        protected override void OnEnd(ISkill skill)
        {
            OwnerRole.AddProperty(property, -addProValue);
            base.OnEnd(skill);
        }

        public override void OnInit()
        {
            property = (PropertyType)BuffConf.EffectArgu[0];
            percent = BuffConf.EffectArgu[1] / 1000f;
            PropertyType baseProType = (PropertyType)BuffConf.EffectArgu[2];
            float baseRatio = BuffConf.EffectArgu[3] / 1000f;
            OwnerRole.TryGetProperty(baseProType, out var baseValue);
            limit = baseValue * baseRatio;
        }

        public override bool NeedShieldSync() => HpPropertys.Contains(property);
    }

    /// <summary>
    /// Adds to property args[0] a sum of shares of other properties. After args[0], args come in
    /// triples: source (1 for the owner, any other value for the caster), property type and rate
    /// per mille.
    /// </summary>
    internal class FightModifyProByProBuff : FightBuff
    {
        /// <summary>
        /// Amount granted by the last activation, so Restore removes exactly that and resets it.
        /// </summary>
        private float buffValue = 0;

        public override void OnActivate()
        {
            var effects = BuffConf.EffectArgu;
            float value = 0;
            // Starts past args[0], the property that receives the sum.
            int i = 1;
            while (i < effects.Count)
            {
                var type = effects[i++];
                var proType = effects[i++];
                var rate = effects[i++];
                FightRole owner = type == 1 ? OwnerRole : FromRole;
                // A missing property adds nothing; i has already moved past the whole triple, so
                // the loop goes on with the next one.
                if (!owner.TryGetProperty(proType, out var pro)) continue;
                // Example: 2 stacks, a property of 1500 and a rate of 200 add 2 * 1500 * 200 /
                // 1000 = 600.
                value += EffectNum * (pro * rate) / 1000;
            }

            buffValue = value;
            OwnerRole.AddProperty(effects[0], value);
        }

        protected override void Restore()
        {
            OwnerRole.AddProperty(BuffConf.EffectArgu[0], -buffValue);
            buffValue = 0;
        }
    }

    /// <summary>
    /// Raises property args[0] each time the owner takes DpsType 1 damage that changes its HP, by
    /// that damage * args[1] per mille * stacks, and keeps the total so OnEnd can remove it.
    /// </summary>
    internal class FightModifyProByRealDmgBuff : FightBuff
    {
        private PropertyType property;
        private float percent;
        /// <summary>
        /// Sum of every increase granted, subtracted as a whole in OnEnd.
        /// </summary>
        private float buffValue;

        protected override void AddEventer()
        {
            Register(FightEventType.ProAfterChange, OnDamage);
        }

        /// <summary>
        /// Runs on every ProAfterChange event; only events whose target is the owner count.
        /// Example: 800 damage, args[1] 50 and 2 stacks add 800 * 0.05 * 2 = 80.
        /// </summary>
        private void OnDamage(EventChecker checker, ISkill skill)
        {
            if (checker.Target.Data.Rid != OwnerRole.Data.Rid
                 || checker.DpsType != 1
                 || checker.HpChangeValue == 0) return;
            float value = checker.DpsValue * percent * EffectNum;
            buffValue += value;
            OwnerRole.AddProperty(property, value);
        }

        protected override void OnEnd(ISkill skill)
        {
            OwnerRole.AddProperty(property, -buffValue);
            base.OnEnd(skill);
        }

        public override void OnInit()
        {
            property = (PropertyType)BuffConf.EffectArgu[0];
            percent = BuffConf.EffectArgu[1] / 1000f;
        }

        public override bool NeedShieldSync() => HpPropertys.Contains(property);
    }

    /// <summary>
    /// Grants pairs of property and value per stack from args[1..]; when the stacks reach
    /// OverlayTimes it fires after-skill args[0] and ends itself.
    /// </summary>
    internal class FightModifyProEmitSkillBuff : FightBuff
    {
        public override void OnActivate()
        {
            var effects = BuffConf.EffectArgu;
            int i = 1;
            while (i < effects.Count)
            {
                var proType = effects[i++];
                var baseProValue = effects[i++];
                float value = baseProValue * EffectNum;
                OwnerRole.AddProperty(proType, value);
            }

            CheckFullOverlapNum();
        }

        private void CheckFullOverlapNum()
        {
            int skillId = BuffConf.EffectArgu[0];
            if (skillId == 0) return; //ID=0时表示：只处理增加属性值
            // Fires only when stacks equal OverlayTimes exactly, e.g. on reaching 5 of 5. The
            // after-skill gets null targets, and the buff ends right after whether or not Emit
            // succeeded.
            if (OverlapNum == BuffConf.OverlayTimes)
            {
                var skill = OwnerRole.GetAfterAtk(skillId);
                skill.SourceSkillId = 0;
                if (skill.Emit(null))
                {
                    skill.SendExtraEffect();
                }

                End(null);
            }
        }

        /// <summary>
        /// Recomputes each amount from the current EffectNum instead of storing it, so it matches
        /// what OnActivate added only while the stack count is the one used there.
        /// </summary>
        protected override void Restore()
        {
            var effects = BuffConf.EffectArgu;
            int i = 1;
            while (i < effects.Count)
            {
                var proType = effects[i++];
                var baseProValue = effects[i++];
                float value = baseProValue * EffectNum;
                OwnerRole.AddProperty(proType, -value);
            }
        }

        /// <summary>
        /// True when any configured pair targets a property in HpPropertys.
        /// </summary>
        public override bool NeedHpSync()
        {
            var effects = BuffConf.EffectArgu;
            int i = 1;
            while (i < effects.Count)
            {
                var proType = effects[i++];
                var baseProValue = effects[i++];
                if (HpPropertys.Contains((PropertyType)proType))
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Damage from the owner's after-skills changes by stacks * args[0] per mille when the target
    /// carries no buff matching any of args[1..]. With only args[0] configured nothing can match,
    /// so the change applies to every after-skill hit.
    /// </summary>
    internal class FightNoBuffEffectAddDmgBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill))
                return;
            bool has = false;
            // ForEach has no early exit, so every buff on the target is checked even after a
            // match.
            dps.to.Data.BuffStore.ForEach(buff =>
            {
                if (IsConformBuff(buff))
                    has = true;
            });
            if (!has)
            {
                AddDmg(dps);
            }
        }

        /// <summary>
        /// Positive products go to SkillCorrection_Per; zero or negative ones are negated into
        /// ReduceDmg_Per, e.g. -100 becomes a reduction of 100.
        /// </summary>
        private void AddDmg(DpsData dps)
        {
            int dmg = EffectNum * BuffConf.EffectArgu[0];
            if (dmg > 0)
                dps.SkillCorrection_Per.Add(dmg);
            else
                dps.ReduceDmg_Per.Add(-dmg);
        }

        private bool IsConformBuff(FightBuff buff)
        {
            var configs = BuffConf.EffectArgu;
            for (int i = 1; i < configs.Count; i++)
            {
                if (buff.IsConformBuff(configs[i]))
                    return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Changes damage the owner takes from after-skills by stacks * args[0], except while the owner
    /// is the last role to act. &amp;&amp; binds tighter than ||, so it returns for other sources
    /// or when LastActionRole is set and is the owner; a null LastActionRole lets the modifier
    /// apply.
    /// </summary>
    internal class FightNoSelfTurnAddDmgBuff : FightBuff
    {
        public override void OnBeHitCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill) || OwnerRole.FightBase.LastActionRole != null && OwnerRole.FightBase.LastActionRole.Data.Rid == OwnerRole.Data.Rid)
                return;
            int dmg = EffectNum * BuffConf.EffectArgu[0];
            if (dmg > 0)
                dps.SkillCorrection_Per.Add(dmg);
            else
                dps.ReduceDmg_Per.Add(-dmg);
        }
    }

    /// <summary>
    /// Changes damage the owner takes from critical hits (ModifyHpType.CriCal) by stacks * args[0].
    /// The product is clamped to at least 0, so a zero or negative config adds 0 to ReduceDmg_Per.
    /// </summary>
    internal class FightOnBeCritAddDmgBuff : FightBuff
    {
        public override void OnBeHitCheck(DpsData dps)
        {
            if (dps.ModifyHpType != ModifyHpType.CriCal || BuffConf.EffectArgu.Count == 0)
                return;
            int dmg = Math.Max(0, EffectNum * BuffConf.EffectArgu[0]);
            if (dmg > 0)
                dps.SkillCorrection_Per.Add(dmg);
            else
                dps.ReduceDmg_Per.Add(-dmg);
        }
    }

    /// <summary>
    /// When a buff is added to the owner and matches any arg, args[0] included, sets that buff's
    /// EffectAmplify to args[0] * stacks. It stops at the first match, so the extra effect is sent
    /// at most once per incoming buff.
    /// </summary>
    internal class FightProEffectAmplifyBuff : FightBuff
    {
        public override void OnBeAddBuff(BuffDps dps)
        {
            if (BuffConf.EffectArgu.Count == 0)
                return;
            for (int i = 0; i < BuffConf.EffectArgu.Count; i++)
            {
                var configId = BuffConf.EffectArgu[i];
                if (FightUtils.IsConformBuff(configId, dps.BuffCfg))
                {
                    dps.EffectAmplify = BuffConf.EffectArgu[0] * EffectNum;
                    SendExtraEffect();
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Sets CheckImmunity on each buff the owner adds while its property args[0] is at least
    /// args[1]; the receiver's FightResistBuff and FightResistProbBuff return early on that flag. A
    /// missing property leaves the flag as it was.
    /// </summary>
    internal class FightProHighIgnoreImmunityBuff : FightBuff
    {
        public override void OnAddBuff(BuffDps dps)
        {
            if (OwnerRole.TryGetProperty(BuffConf.EffectArgu[0], out var proValue) && proValue >= BuffConf.EffectArgu[1])
            {
                dps.CheckImmunity = true;
            }
        }
    }

    /// <summary>
    /// For buffs matching any of args[1..], raises Prob by args[0] when the adding role's value of
    /// property args[0] is strictly below the receiver's; equal values add nothing.
    /// </summary>
    internal class FightProHighModifyBuffProbBuff : FightBuff
    {
        public override void OnAddBuff(BuffDps dps)
        {
            var configs = BuffConf.EffectArgu;
            //第一个是属性类型
            for (int i = 1; i < configs.Count; i++)
            {
                if (FightUtils.IsConformBuff(configs[i], dps.BuffCfg))
                {
                    AddProb(dps);
                    return;
                }
            }
        }

        private void AddProb(BuffDps dps)
        {
            int proType = BuffConf.EffectArgu[0];
            dps.from.TryGetProperty(proType, out float fromPro);
            dps.to.TryGetProperty(proType, out float toPro);
            if (fromPro >= toPro)
                return;
            int prob = BuffConf.EffectArgu[0];
            dps.Prob += prob;
        }
    }

    /// <summary>
    /// Mirror of the buff above: Prob rises only when the receiver's value of the property is
    /// strictly below the adding role's.
    /// </summary>
    internal class FightProLowModifyBuffProbBuff : FightBuff
    {
        public override void OnAddBuff(BuffDps dps)
        {
            var configs = BuffConf.EffectArgu;
            //第一个是属性类型
            for (int i = 1; i < configs.Count; i++)
            {
                if (FightUtils.IsConformBuff(configs[i], dps.BuffCfg))
                {
                    AddProb(dps);
                    return;
                }
            }
        }

        private void AddProb(BuffDps dps)
        {
            int proType = BuffConf.EffectArgu[0];
            dps.from.TryGetProperty(proType, out float fromPro);
            dps.to.TryGetProperty(proType, out float toPro);
            if (toPro >= fromPro)
                return;
            int prob = BuffConf.EffectArgu[0];
            dps.Prob += prob;
        }
    }

    /// <summary>
    /// After-skill damage changes by stacks * args[1] only when the target's value of property
    /// args[0] is strictly higher than the attacker's. With a third arg, each such hit also fires
    /// after-skill args[2] at the target from inside the damage check.
    /// </summary>
    internal class FightPropertyHighAddDmgBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill))
                return;
            var proId = BuffConf.EffectArgu[0];
            dps.from.TryGetProperty(proId, out var fromPro);
            dps.to.TryGetProperty(proId, out var toPro);
            if (fromPro >= toPro)
                return;
            int ratio = EffectNum * BuffConf.EffectArgu[1];
            if (ratio > 0)
                dps.SkillCorrection_Per.Add(ratio);
            else
                dps.ReduceDmg_Per.Add(-ratio);
            // Exactly two args means no follow-up skill; any third arg is read as the after-skill
            // id.
            if (BuffConf.EffectArgu.Count == 2)
                return;
            var after = OwnerRole.GetAfterAtk(BuffConf.EffectArgu[2]);
            after.SourceSkillId = 0;
            if (after.Emit(new List<FightRole> {dps.to}))
            {
                after.SendExtraEffect();
            }
        }
    }

    /// <summary>
    /// Same as the buff above with the comparison reversed: it applies only when the target's value
    /// is strictly lower, and equal values do nothing.
    /// </summary>
    internal class FightPropertyLowAddDmgBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill))
                return;
            var proId = BuffConf.EffectArgu[0];
            dps.from.TryGetProperty(proId, out var fromPro);
            dps.to.TryGetProperty(proId, out var toPro);
            if (toPro >= fromPro)
                return;
            int ratio = EffectNum * BuffConf.EffectArgu[1];
            if (ratio > 0)
                dps.SkillCorrection_Per.Add(ratio);
            else
                dps.ReduceDmg_Per.Add(-ratio);
            if (BuffConf.EffectArgu.Count == 2)
                return;
            var after = OwnerRole.GetAfterAtk(BuffConf.EffectArgu[2]);
            after.SourceSkillId = 0;
            if (after.Emit(new List<FightRole> {dps.to}))
            {
                after.SendExtraEffect();
            }
        }
    }

    /// <summary>
    /// Converts a share of the owner's property args[0] into property args[2], recomputed whenever
    /// the owner changes args[0], and capped at a limit fixed in OnInit as property args[3] times
    /// args[4] per mille.
    /// </summary>
    internal class FightPropertyTransBuff : FightBuff
    {
        private PropertyType proType;
        private PropertyType transType;
        /// <summary>
        /// Current grant, replaced on each activation; Restore removes it and resets it to 0.
        /// </summary>
        private float buffValue;
        private float limit;

        protected override void AddEventer()
        {
            Register(FightEventType.ProChange, OnRoleProChange);
        }

        /// <summary>
        /// Ignoring changes made by this buff itself keeps its own grant from setting it off again.
        /// </summary>
        private void OnRoleProChange(EventChecker checker, ISkill skill)
        {
            if (skill != this && checker.From != null && checker.From.Data.Rid == OwnerRole.Data.Rid &&
                checker.ProType == (int)proType)
            {
                Activate();
            }
        }

        /// <summary>
        /// Example: base 5000, args[1] 100 and 2 stacks give 5000 * 0.1 * 2 = 1000, cut to a limit
        /// of 800. A missing base property returns with buffValue unchanged.
        /// </summary>
        public override void OnActivate(float param)
        {
            var effect = BuffConf.EffectArgu;
            if (!OwnerRole.TryGetProperty(proType, out var baseValue))
                return;
            var rate = effect[1];
            var value = baseValue * rate / 1000f;
            var addValue = value * EffectNum;
            buffValue = Math.Min(limit, addValue);
            OwnerRole.AddProperty(transType, buffValue);
        }

        public override void OnInit()
        {
            var effect = BuffConf.EffectArgu;
            proType = (PropertyType)effect[0];
            transType = (PropertyType)effect[2];
            PropertyType baseProType = (PropertyType)BuffConf.EffectArgu[3];
            float baseRatio = BuffConf.EffectArgu[4] / 1000f;
            OwnerRole.TryGetProperty(baseProType, out var baseValue);
            limit = baseValue * baseRatio;
        }

        protected override void Restore()
        {
            OwnerRole.AddProperty(transType, buffValue * -1);
            buffValue = 0;
        }
    }

    /// <summary>
    /// Swaps any incoming buff that matches args[1..] for buff config args[0], so the BuffDps
    /// carries the replacement from then on. If that config does not exist, an error is logged and
    /// the result is set to ResistSucceed.
    /// </summary>
    internal class FightReplaceBuff : FightBuff
    {
        public override void OnBeAddBuff(BuffDps dps)
        {
            var effect = BuffConf.EffectArgu;
            int replaceBuffId = effect[0];
            for (int i = 1; i < effect.Count; i++)
            {
                if (FightUtils.IsConformBuff(effect[i], dps.BuffCfg))
                {
                    var replaceCfg =OwnerRole.FightBase.GetSkillConfig(replaceBuffId, FightCfgType.Buff) as SkillBuffData;
                    if (replaceCfg == null)
                    {
                        FightDebug.Error($"替换的buffID={replaceBuffId}配置不存在");
                        dps.Result = EffectTipsType.ResistSucceed;
                        return;
                    }
                    dps.BuffCfg = replaceCfg;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Every arg is a filter; a matching incoming buff is marked Immunity unless the adding side
    /// set CheckImmunity.
    /// </summary>
    internal class FightResistBuff : FightBuff
    {
        public override void OnAddBuff(BuffDps dps)
        {
            if (dps.CheckImmunity)
                return;
            for (int i = 0; i < BuffConf.EffectArgu.Count; i++)
            {
                if (FightUtils.IsConformBuff(BuffConf.EffectArgu[i], dps.BuffCfg))
                {
                    dps.Result = EffectTipsType.Immunity;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Uses filters args[1..], but immunity is rolled: Rand(1, 1000) at or below args[0] blocks the
    /// buff, e.g. args[0] 300 succeeds on rolls up to 300. Only the first matching filter rolls,
    /// and only once.
    /// </summary>
    internal class FightResistProbBuff : FightBuff
    {
        public override void OnAddBuff(BuffDps dps)
        {
            if (dps.CheckImmunity)
                return;
            int prob = BuffConf.EffectArgu[0];
            for (int i = 1; i < BuffConf.EffectArgu.Count; i++)
            {
                if (FightUtils.IsConformBuff(BuffConf.EffectArgu[i], dps.BuffCfg))
                {
                    int rd = OwnerRole.FightBase.Rand(1, 1000);
                    if (rd <= prob)
                        dps.Result = EffectTipsType.Immunity;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Needs exactly two args. The owner's after-skill damage gets stacks * args[1] added to
    /// ReduceDmg_Per, and after-skill healing it receives gets stacks * args[0] added to
    /// FinalReduceTre_Per; neither value is sign-checked.
    /// </summary>
    internal class FightSeriousWoundBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill))
                return;
            if (BuffConf.EffectArgu.Count != 2)
                return;
            int val = EffectNum * BuffConf.EffectArgu[1];
            dps.ReduceDmg_Per.Add(val);
        }

        public override void OnBeTreCheck(TreData data)
        {
            if (!(data.SourceSkill is FightAfterSkill))
                return;
            if (BuffConf.EffectArgu.Count != 2)
                return;
            int val = EffectNum * BuffConf.EffectArgu[0];
            data.FinalReduceTre_Per.Add(val);
        }
    }

    /// <summary>
    /// Grants pairs of property and value per stack, scaled by 1 + EffectAmplify / 1000, and loses
    /// a stack after each of the owner's turns until a hit on the owner by after-skill args[2]
    /// stops the decay.
    /// </summary>
    internal class FightShadeBuff : FightBuff
    {
        /// <summary>
        /// Set by that hit and never cleared, so the remaining stacks stay for the rest of the
        /// buff.
        /// </summary>
        private bool detonated;

        protected override void AddEventer()
        {
            // The handler named OnRoundStart runs on AfterTurnEnd events.
            Register(FightEventType.AfterTurnEnd, OnRoundStart);
            Register(FightEventType.ProAfterChange, OnDamage);
        }

        private void OnDamage(EventChecker checker, ISkill logger)
        {
            if (checker.Target.Data.Rid != OwnerRole.Data.Rid || checker.AfterSkillId != BuffConf.EffectArgu[2])
                return;
            detonated = true;
        }

        /// <summary>
        /// Each AfterTurnEnd whose From is the owner removes a stack, re-activates the grant for
        /// the new count and ends the buff at exactly 0 stacks.
        /// </summary>
        private void OnRoundStart(EventChecker checker, ISkill logger)
        {
            if (detonated)
                return;
            if (checker.From.Data.Rid != OwnerRole.Data.Rid)
                return;
            OverlapNum--;
            OwnerRole.FightBase.Eventer.OnEnchantBossBuffChanged.Emit(OwnerRole, BuffConf.Id);
            Activate();
            if (OverlapNum == 0)
            {
                End(logger);
            }
            else
            {
                SyncData(2);
            }
        }

        public override void OnActivate()
        {
            var effects = BuffConf.EffectArgu;
            if (effects.Count == 0 || effects.Count % 2 != 0)
            {
                FightDebug.Error($"buff效果参数配置错误 ID={BuffConf.Id},参数[属性类型][ 属性值]多组");
                return;
            }

            int i = 0;
            while (i < effects.Count)
            {
                var proType = effects[i++];
                var value = effects[i++];
                var addValue = value * EffectNum * (1 + EffectAmplify / 1000f);
                OwnerRole.AddProperty(proType, addValue);
            }
        }

        /// <summary>
        /// Recomputes the OnActivate formula with the current stacks and amplify and subtracts the
        /// result.
        /// </summary>
        protected override void Restore()
        {
            var effects = BuffConf.EffectArgu;
            if (effects.Count == 0 || effects.Count % 2 != 0)
            {
                FightDebug.Error($"buff效果参数配置错误 ID={BuffConf.Id},参数[属性类型][ 属性值]多组");
                return;
            }

            int i = 0;
            while (i < effects.Count)
            {
                var proType = effects[i++];
                var value = effects[i++];
                var addValue = value * EffectNum * (1 + EffectAmplify / 1000f);
                OwnerRole.AddProperty(proType, -addValue);
            }
        }

        public override bool NeedHpSync()
        {
            var effects = BuffConf.EffectArgu;
            if (effects.Count == 0 || effects.Count % 2 != 0)
            {
                return false;
            }

            int i = 0;
            while (i < effects.Count)
            {
                var proType = effects[i++];
                var value = effects[i++];
                if (HpPropertys.Contains((PropertyType)proType))
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// On end, keeps only the newest shield buff on the owner and removes the others. Sorting by
    /// AddRound descending puts the latest first; among equal AddRound values the sort does not fix
    /// which one stays. With no shield buffs stayId is 0 and nothing is removed.
    /// </summary>
    internal class FightShiledCanAddBuff : FightBuff
    {
        protected override void OnEnd(ISkill skill)
        {
            //去除重复的护盾buff
            var buffs = OwnerRole.Data.BuffStore.GetBuffListByFilter(b => b.BuffConf.Effect.Contains(BuffEffectType.BET_SHIELD));
            buffs.Sort((a, b) => -a.AddRound.CompareTo(b.AddRound));
            long stayId = buffs.Count > 0 ? buffs[0].GId : 0;
            foreach (var buff in buffs)
            {
                if (buff.GId == stayId)
                    continue;
                OwnerRole.Data.BuffStore.RemoveBuff(buff);
            }
            base.OnEnd(skill);
        }
    }

    /// <summary>
    /// After each property change caused by the owner from a source other than an after-skill,
    /// fires after-skill args[2] at the changed role. Below maximum stacks it needs stacks *
    /// args[0] at least Rand(1, 1000), e.g. 2 stacks of 150 pass on rolls up to 300; at maximum
    /// stacks it always fires.
    /// </summary>
    internal class FightSkyChosenBuff : FightBuff
    {
        protected override void AddEventer()
        {
            Register(FightEventType.ProAfterChange, OnDamage);
        }

        /// <summary>
        /// Skipping after-skill sources keeps the after-skill it fires from setting off another
        /// one.
        /// </summary>
        private void OnDamage(EventChecker checker, ISkill skill)
        {
            if (checker.From.Data.Rid != OwnerRole.Data.Rid || skill is FightAfterSkill)
                return;
            if (OverlapNum < BuffConf.OverlayTimes)
            {
                int prob = BuffConf.EffectArgu[0] * EffectNum;
                if (prob < OwnerRole.FightBase.Rand(1, 1000))
                    return;
            }

            FightAfterSkill after = OwnerRole.GetAfterAtk(BuffConf.EffectArgu[2]);
            after.SourceSkillId = 0;
            if (after.Emit(new List<FightRole> {checker.Target}))
            {
                after.SendExtraEffect();
            }
        }

        /// <summary>
        /// Buffs with id args[1] that the owner adds skip the resist check.
        /// </summary>
        public override void OnAddBuff(BuffDps dps)
        {
            if (dps.BuffCfg.Id != BuffConf.EffectArgu[1])
                return;
            dps.CheckResist = false;
        }
    }

    /// <summary>
    /// Lowers Random_Ext_Per by stacks * args[0] on after-skill hits against the owner, except hits
    /// whose ModifyHpType is None or LostHold.
    /// </summary>
    internal class FightSmoothBuff : FightBuff
    {
        public override void OnBeHitCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill && BuffConf.EffectArgu.Count != 0 && dps.ModifyHpType != ModifyHpType.None) || dps.ModifyHpType == ModifyHpType.LostHold)
                return;
            int per = EffectNum * BuffConf.EffectArgu[0];
            dps.Random_Ext_Per.Add(-per);
        }
    }

    /// <summary>
    /// Shield that absorbs damage before it lands, mirrored into the owner's PT_ShieldValue. Its
    /// amount is set, not added to, by SpecialShieldChange events from the owner.
    /// </summary>
    internal class FightSpecialShieldBuff : FightBuff
    {
        public FixedNumeric ShieldValue = new FixedNumeric(0);
        /// <summary>
        /// Fixed-point copy of the incoming damage, so the comparison uses the same representation
        /// as ShieldValue.
        /// </summary>
        private FixedNumeric tmepDamage = new FixedNumeric(0);

        protected override void AddEventer()
        {
            Register(FightEventType.SpecialShieldChange, OnAddShieldEnd);
        }

        /// <summary>
        /// Takes the old amount out of PT_ShieldValue before putting the new one in, so the
        /// property holds only the current shield.
        /// </summary>
        private void OnAddShieldEnd(EventChecker checker, ISkill skill)
        {
            if (checker.From.Data.Rid != OwnerRole.Data.Rid)
                return;
            OwnerRole.AddProperty(PropertyType.PT_ShieldValue, -ShieldValue.Value);
            ShieldValue.Set(checker.DpsValue);
            OwnerRole.AddProperty(PropertyType.PT_ShieldValue, ShieldValue.Value);
        }

        /// <summary>
        /// Clears the shield's share of PT_ShieldValue before the buff ends.
        /// </summary>
        protected override void OnPreEnd(ISkill skill)
        {
            OwnerRole.AddProperty(PropertyType.PT_ShieldValue, -ShieldValue.Value);
            ShieldValue.Set(0);
        }

        /// <summary>
        /// Damage strictly below the shield is absorbed in full: shield 500 and damage 300 leave
        /// 200 of shield and zero damage. Otherwise the shield is used up: damage 700 becomes 200,
        /// and equal damage becomes 0 with the shield gone. Both cases send a ComShieldInfo with
        /// the absorbed amount and log it.
        /// </summary>
        public override void OnReceiveDamage(DpsData dps)
        {
            if (ShieldValue.Value == 0)
                return;
            tmepDamage.Set(dps.FinalDmg);
            ComShieldInfo info = new ComShieldInfo();
            info.rid = OwnerRole.Data.Rid;
            if (tmepDamage.Fixed < ShieldValue.Fixed)
            {
                ShieldValue.Minus(tmepDamage.Value);
                dps.FinalDmg = 0;
                OwnerRole.AddProperty(PropertyType.PT_ShieldValue, -tmepDamage.Value);
                info.value = (int)tmepDamage.Value;
                info.curValue = (int)OwnerRole.GetProperty(PropertyType.PT_MaxHp).Scalar;
                OwnerRole.FightBase.SendCmd(info);
                FightDebug.Log($"{OwnerRole.Data.UniqueId}护盾抵消伤害={info.value}");
            }
            else
            {
                dps.FinalDmg -= ShieldValue.Value;
                OwnerRole.AddProperty(PropertyType.PT_ShieldValue, -ShieldValue.Value);
                info.value = (int)ShieldValue.Value;
                ShieldValue.Set(0);
                info.curValue = (int)OwnerRole.GetProperty(PropertyType.PT_MaxHp).Scalar;
                OwnerRole.FightBase.SendCmd(info);
                FightDebug.Log($"{OwnerRole.Data.UniqueId}护盾抵消伤害={info.value}");
            }
        }

        public override bool NeedShieldSync() => true;
    }

    /// <summary>
    /// Sets the owner's speed to the lowest speed on the field by adding the difference, and
    /// removes that difference in Restore.
    /// </summary>
    internal class FightSpeedSetMinRoleBuff : FightBuff
    {
        private float buffValue;

        public override void OnActivate()
        {
            // Sorts the battle's shared Roles list in place by speed, so that list stays in speed
            // order for every other reader afterwards.
            OwnerRole.FightBase.Roles.Sort((a, b) =>
            {
                var aValue = a.GetProperty(PropertyType.PT_RoleSpd).Scalar;
                return aValue.CompareTo(b.GetProperty(PropertyType.PT_RoleSpd).Scalar);
            });
            var minRole = OwnerRole.FightBase.Roles[0];
            // Example: slowest 80 and owner 120 give -40; if the owner is already the slowest the
            // difference is 0.
            buffValue = (minRole.GetProperty(PropertyType.PT_RoleSpd) - OwnerRole.GetProperty(PropertyType.PT_RoleSpd)).Scalar;
            OwnerRole.AddProperty(PropertyType.PT_RoleSpd, buffValue);
        }

        protected override void Restore()
        {
            OwnerRole.AddProperty(PropertyType.PT_RoleSpd, -buffValue);
        }
    }

    /// <summary>
    /// The owner's after-skill damage gets stacks * args[0] added to SkillCorrection_Per with no
    /// sign check. After each after-skill property change by the owner on an enemy, two independent
    /// Rand(1, 1000) rolls may cut one turn off the cooldown of the owner's last listed skill
    /// (args[1]) and make the owner act next (args[2]).
    /// </summary>
    internal class FightSwordWaltzBuff : FightBuff
    {
        protected override void AddEventer()
        {
            Register(FightEventType.ProAfterChange, OnDamage);
        }

        private void OnDamage(EventChecker checker, ISkill skill)
        {
            if (!(skill is FightAfterSkill) || checker.From.Data.Rid != OwnerRole.Data.Rid ||
                checker.Target.Data.Side == OwnerRole.Data.Side)
                return;
            var rd = OwnerRole.FightBase.Rand(1, 1000);
            if (rd <= BuffConf.EffectArgu[1])
            {
                // Takes the last entry of ShowKills; a skill id missing from Skills is skipped.
                var skillId = OwnerRole.ShowKills[OwnerRole.ShowKills.Count - 1];
                if (OwnerRole.Data.Skills.TryGetValue(skillId, out var fightSkill))
                {
                    fightSkill.MinusCD(1);
                }
            }

            rd = OwnerRole.FightBase.Rand(1, 1000);
            if (rd <= BuffConf.EffectArgu[2])
            {
                OwnerRole.FightBase.SetNextAtkRole(OwnerRole);
            }
        }

        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill) || BuffConf.EffectArgu.Count < 1)
                return;
            int per = EffectNum * BuffConf.EffectArgu[0];
            dps.SkillCorrection_Per.Add(per);
        }
    }

    /// <summary>
    /// At the owner's round start, points its side's last selected target at the caster and makes
    /// the owner use its first listed skill on the caster.
    /// </summary>
    internal class FightTauntBuff : FightBuff
    {
        public override void OnRoundStart()
        {
            if (!CanTauntAttack())
                return;
            FightDebug.Log($"{OwnerRole.Data.UniqueId}执行挑衅目标={FromRole.Data.Rid}");
            OwnerRole.FightBase.SetLastSeletTarget(OwnerRole.Data.Side, FromRole.Data.Rid);
            OwnerRole.EmitSkill(OwnerRole.ShowKills[0], FromRole.Data.Rid, false);
        }

        private bool CanTauntAttack()
        {
            // Blocked when the owner is dead, holds any control buff listed in HasDontAtkBuff, has
            // no listed skills or has no target to select.
            if (!OwnerRole.Data.ALive || HasDontAtkBuff() || OwnerRole.ShowKills.Count == 0 || !OwnerRole.HasSelectTarget())
                return false;
            return true;
        }

        private bool HasDontAtkBuff()
        {
            var buffTypes = OwnerRole.Data.BuffStore.HasBuffTypes;
            return buffTypes.Contains(BuffType.Stun)
                   || buffTypes.Contains(BuffType.ChaosStun)
                   || buffTypes.Contains(BuffType.Sleep)
                   || buffTypes.Contains(BuffType.Chaos)
                   || buffTypes.Contains(BuffType.Immobilize)
                   || buffTypes.Contains(BuffType.CanNotAtk)
                   || buffTypes.Contains(BuffType.Silence);
        }
    }

    /// <summary>
    /// When an ally other than the owner is healed by an after-skill, heals the owner by that
    /// amount * stacks * args[0] per mille, e.g. 2000 * 1 * 100 / 1000 = 200. The heal's source is
    /// this buff, not an after-skill, so it does not set off another copy.
    /// </summary>
    internal class FightTreByFriendTreBuff : FightBuff
    {
        protected override void AddEventer()
        {
            Register(FightEventType.TreAfterSettle, OnTreEnd);
        }

        private void OnTreEnd(EventChecker checker, ISkill skill)
        {
            if (!(skill is FightAfterSkill && checker.Target.Data.Side == OwnerRole.Data.Side) ||
                checker.Target.Data.Rid == OwnerRole.Data.Rid)
                return;
            float tre = checker.DpsValue * EffectNum * (BuffConf.EffectArgu[0] / 1000f);
            var treData = new TreData();
            treData.from = FromRole;
            treData.to = OwnerRole;
            treData.SourceSkill = this;
            treData.BaseTre = tre;
            FightDps.TreFormulas(treData);
        }
    }

    /// <summary>
    /// Grants property args[0] at args[1] per stack, changes after-skill damage by stacks * args[3]
    /// against the caster and stacks * args[2] against anyone else, and on the owner's death gives
    /// the caster stacks * args[4] speed.
    /// </summary>
    internal class FightVikingFlagBuff : FightBuff
    {
        public override void OnActivate()
        {
            var effects = BuffConf.EffectArgu;
            var proType = effects[0];
            var baseProValue = effects[1];
            float value = baseProValue * EffectNum;
            OwnerRole.AddProperty(proType, value);
        }

        protected override void Restore()
        {
            var effects = BuffConf.EffectArgu;
            var proType = effects[0];
            var baseProValue = effects[1];
            float value = baseProValue * EffectNum;
            OwnerRole.AddProperty(proType, -value);
        }

        public override bool NeedHpSync()
        {
            var effects = BuffConf.EffectArgu;
            var proType = effects[0];
            if (HpPropertys.Contains((PropertyType)proType))
            {
                return true;
            }

            return false;
        }

        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill))
                return;
            int type = dps.to.Data.Rid == FromRole.Data.Rid ? 3 : 2;
            int per = EffectNum * BuffConf.EffectArgu[type];
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else
                dps.ReduceDmg_Per.Add(-per);
        }

        public override void OnDead(ISkill skill)
        {
            FromRole.AddProperty(PropertyType.PT_RoleSpd, EffectNum * BuffConf.EffectArgu[4]);
        }
    }

    /// <summary>
    /// Gains two stacks at each of the owner's round starts, up to OverlayTimes, e.g. 4 of 5
    /// becomes 5; at the cap it does nothing. Damage the owner takes from after-skills changes by
    /// stacks * args[0].
    /// </summary>
    internal class FightVikingIntuitionBuff : FightBuff
    {
        public override void OnRoundStart()
        {
            if (OverlapNum == BuffConf.OverlayTimes)
                return;
            OverlapNum += 2;
            OverlapNum = Math.Min(OverlapNum, (int)BuffConf.OverlayTimes);
            Activate();
            SyncData(2);
        }

        public override void OnBeHitCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill))
                return;
            var per = EffectNum * BuffConf.EffectArgu[0];
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else
                dps.ReduceDmg_Per.Add(-per);
        }
    }
}
