/*
 * Runs one combatant in a turn-based fight. It holds the role's data, builds its skills and
 * after-skills, tracks action rounds, cooldowns and buff durations, and applies damage, healing,
 * revival and action-value changes. Initialize subscribes to property-change events, and OnInit
 * then sets FightBase, the UniqueId and the skill lists, so Initialize must run first and OnInit
 * must follow before any property changes. A turn runs StartAction, then EmitSkill, then
 * StopAction, which lowers cooldowns and non-sleep buff durations and resets the action value.
 * State changes are sent to FightBase as command objects, many also raise events on
 * FightBase.Eventer, and the Exec_ methods forward damage, healing and buff hooks to every buff in
 * the role's store.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using cfg.Game;

namespace HotUpdateScripts
{
    public class FightRole
    {
        /// <summary>
        /// 标识角色当前操作回合 开始行动时++
        /// </summary>
        public int OwnerRound { get; protected set; }  = 0;
        /// <summary>
        /// Set by Initialize; all role state (properties, skills, buffs, passives, alive flag) is
        /// read from and written to this object.
        /// </summary>
        public FightRoleData Data = null;
        /// <summary>
        /// Set by OnInit. Property-change handlers and most methods dereference it, so it must be
        /// assigned before any property changes.
        /// </summary>
        public FightBase FightBase = null;


        /// <summary>
        /// 标识这一回合再次攻击 此时取消攻击状态即可再进行一次技能
        /// </summary>
        public bool AgainInputSkill { get; set; }

        /// <summary>
        /// Current HP, truncated to int from the HP property; IsDead and DeathDmg compare against
        /// this truncated value.
        /// </summary>
        public int HP => (int)GetProperty(PropertyType.Hp).Scalar;
        /// <summary>
        /// These two values are copied into every health, rebirth and property-sync command sent to
        /// FightBase.
        /// </summary>
        public int MaxHP => (int)GetProperty(PropertyType.MaxHp).Scalar;
        public int SealMaxHp => (int)GetProperty(PropertyType.SealMaxHp).Scalar;
        /// <summary>
        /// 可以显示技能
        /// </summary>
        public List<int> ShowKills = new List<int>();
        /// <summary>
        /// Enemy attackers' Rids, oldest first. ReceiveDamage removes and re-adds an attacker, so
        /// each Rid appears at most once and the most recent attacker is last.
        /// </summary>
        public List<int> LastAttacks = new List<int>();
        /// <summary>
        /// Same ids as ShowKills, sorted by descending SkillConf.Priority; GetNextSkillId scans it
        /// in this order when no fixed sequence is configured.
        /// </summary>
        public List<int> ShowKillPrioritys = new List<int>();
        /// <summary>
        /// 被动技能触发周期  保证被动技能在同一时间段只触发一个
        /// </summary>
        List<int> PassivesTriggers = new List<int>();

        /// <summary>
        /// Skill ids whose CD reached zero during StopAction. The next StartAction reads them into
        /// showEffect and then clears the list.
        /// </summary>
        List<int> cdSkill = new List<int>();

        /// <summary>
        /// Must run before OnInit. It points the buff and passive stores back at this role and
        /// subscribes OnRoleProChange to every property; Clear removes the same subscriptions.
        /// </summary>
        public void Initialize(FightRoleData pData)
        {
            Data = pData;
            Data.BuffStore.OwnerRole = this;
            Data.PassiveStore.OwnerRole = this;

            foreach (var item in Data.propertys)
            {
                var proValue = item.Value;
                proValue.OnValueChangedParam += OnRoleProChange;
            }
        }

        /// <summary>
        /// Forwards every property change to the FightBase event hub with the property type as an
        /// int and logs the new value. It relies on FightBase already being set.
        /// </summary>
        private void OnRoleProChange(PropertyType type)
        {
            FightBase.Eventer.OnRoleProChange.Emit(this, (int)type, null);
            FightDebug.Log($"{Data.UniqueId}属性变化{type}={GetProperty(type).Scalar}");
        }

        /// <summary>
        /// Builds UniqueId from Name and Rid before InitSkills, because the skill setup and later
        /// logs use it.
        /// </summary>
        public void OnInit(FightBase fightBase)
        {
            FightBase = fightBase;
            Data.UniqueId = $"[{Data.Name}&{Data.Rid}]";
            InitSkills();
        }

        public void OnFightStart()
        {
        }

        /// <summary>
        /// Skips all setup when Data.Skills already holds entries. In that case ShowKills and
        /// ShowKillPrioritys stay empty.
        /// </summary>
        void InitSkills()
        {
            if (Data.Skills.Count > 0)
            {
                return;
            }

            foreach (var item in Data.SkillsInfo)
            {
                AddSkill(item.skillid, item.lv);
                ShowKills.Add(item.skillid);
                ShowKillPrioritys.Add(item.skillid);
            }

            // The negated comparison sorts by descending priority, e.g. priorities 3, 5, 1 become
            // 5, 3, 1. List.Sort is not stable, so skills with equal priority may end up in any
            // order.
            ShowKillPrioritys.Sort((a, b) =>
            {
                var aS = Data.Skills[a];
                var bS = Data.Skills[b];
                return -aS.SkillConf.Priority.CompareTo(bS.SkillConf.Priority);
            });
        }


        /// <summary>
        /// Returns the existing FightSkill when the id is already present, so a repeat call with a
        /// different level does not change the stored skill. The config lookup and error log still
        /// run on every call.
        /// </summary>
        public object AddSkill(int skillId, int skillLv = 1)
        {
            var conf = FightBase.GetMainSkillConfig(skillId, skillLv);
            if (conf == null)
            {
                FightDebug.Error($"找不到技能配置 ID={skillId},Lv={skillLv}");
            }
            if (!Data.Skills.TryGetValue(skillId, out var fightSkill))
            {
                fightSkill = new FightSkill(this, conf, skillLv);
                Data.Skills.Add(skillId, fightSkill);
                return fightSkill;
            }
            return fightSkill;
        }

        /// <summary>
        /// 记录这一回合触发过的被动技
        /// </summary>
        public void OnRecordPassive(int id)
        {
            if (!PassivesTriggers.Contains(id))
                PassivesTriggers.Add(id);
        }

        /// <summary>
        /// 判断被动技能能否触发
        /// </summary>
        public bool CanTriggerPassiveTips(int id)
        {
            return !PassivesTriggers.Contains(id);
        }

        public void ClearRecordPassive() => PassivesTriggers.Clear();

        /// <summary>
        /// Builds the turn-start command and sends it. The command carries the action values of all
        /// roles for the log, whether the role can attack, the round counter, a predicted target
        /// and the state of each shown skill. It then runs the round-start buff hooks and ticks
        /// sleep buffs.
        /// </summary>
        public void StartAction(int next = 0)
        {
            // sb is static and shared by every role, so it is cleared before each use.
            sb.Clear();

            foreach (var role in FightBase.Roles)
            {
                sb.Append($"{role.Data.UniqueId}行动值={role.GetProperty(PropertyType.OperateValue).Scalar};");
            }
            FightDebug.Log(sb.ToString());
            FightDebug.Log($"第{FightBase.TotalRound}回合， {Data.UniqueId}开始回合");
            FightBase.LastActionRole = this;
            ComStartAction com = new ComStartAction();
            com.from = this.Data.Rid;
            com.curRound = FightBase.TotalRound;
            // The target is predicted with the level-1 config of the first shown skill, whatever
            // skill is later used.
            var config = FightBase.GetMainSkillConfig(ShowKills[0], 1);
            var lastSelectTarget = FightBase.GetLastSeletTarget(Data.Side);
            com.canAtk = CanAtk();
            // OwnerRound only counts turns in which the role could attack; a stunned or targetless
            // turn keeps the previous number.
            if (com.canAtk)
                OwnerRound++;
            com.ownerRound = OwnerRound;
            // The prediction uses the side's last chosen target as a hint, and the result is
            // stored back so the next role on the same side receives it.
            com.target = FightBase.FightAI.PredictTarget(this, config, lastSelectTarget);
            FightBase.SetLastSeletTarget(Data.Side, com.target);
            foreach (var item in ShowKills)
            {
                var skill = Data.Skills[item];
                ComSkillInfo skillInfo = new ComSkillInfo();
                skillInfo.skillId = item;
                skillInfo.lv = skill.SkillLv;
                skillInfo.cd = skill.CD;
                skillInfo.maxCd = skill.MaxCD;
                // showEffect marks skills whose cooldown ran out at the end of the previous turn,
                // taken from cdSkill.
                skillInfo.showEffect = cdSkill.Contains(item);
                skillInfo.CanEmit = skill.CanEmit();
                com.skillInfo.Add(skillInfo);
            }

            Data.BuffStore.ForEach((buff) =>
            {
                buff.OnRoundStart();
            });

            //休眠
            Data.BuffStore.ForEach(buff =>
            {
                if (buff.BuffConf.Effect.Contains(BuffEffectType.IsSleep))
                {
                    if (buff.AddRound != FightBase.TotalRound)
                    {
                        buff.MinusDuration(1);
                    }
                }
            });

            FightBase.SendCmd(com);

            // Cleared only after the command has been sent, because the skill info built above
            // reads it.
            cdSkill.Clear();
            FightBase.Eventer.OnRoundStart.Emit(this);
        }

        //更新技能信息
        public void UpdateSkillInfo()
        {
            ComSkillCDAction com = new ComSkillCDAction();
            com.from = Data.Rid;
            foreach (var item in ShowKills)
            {
                var skill = Data.Skills[item];
                ComSkillInfo skillInfo = new ComSkillInfo();
                skillInfo.skillId = item;
                skillInfo.lv = skill.SkillLv;
                skillInfo.cd = skill.CD;
                skillInfo.maxCd = skill.MaxCD;
                com.skillInfo.Add(skillInfo);
            }
            FightBase.SendCmd(com);
        }

        /// <summary>
        /// 回合结束
        /// </summary>
        public void StopAction()
        {
            FightDebug.Log(Data.UniqueId + "结束回合");
            // Cooldowns do not fall while KnowledgeConfusion or TimeStopped is on the role. Buff
            // durations, passive cooldowns and the action-value reset still happen.
            if (!(Data.BuffStore.HasBuffTypes.Contains(BuffType.KnowledgeConfusion) || Data.BuffStore.HasBuffTypes.Contains(BuffType.TimeStopped)))
            {
                foreach (var item in Data.Skills)
                {
                    // Only type 1 skills lose cooldown. When MinusCD changes the value and the
                    // result is 0, the id is recorded for showEffect. For example, CD 1 to 0
                    // records it, while CD 0 staying 0 does not.
                    if (item.Value.SkillConf.Type == 1)
                    {
                        var n = item.Value.CD;
                        var a = item.Value.MinusCD(1);
                        if (n != a && a == 0)
                        {
                            cdSkill.Add(item.Value.SkillConf.Id);
                        }
                    }
                }


            }
            Data.BuffStore.ForEach(buff =>
            {
                if (!buff.BuffConf.Effect.Contains(BuffEffectType.IsSleep))
                {
                    if (buff.AddRound != FightBase.TotalRound)
                    {
                        buff.MinusDuration(1);
                    }
                }
            });

            // This refreshes passive cooldowns and clears the passive trigger records of every
            // role in the fight, not only this one.
            foreach (var role in FightBase.Roles)
            {
                role.Data.PassiveStore.ForEach((passive) =>
                {
                    passive.RefreshCD();
                });
                role.ClearRecordPassive();
            }

            // The skill used as the normal skill this turn (set by EmitSkill) has its cooldown
            // reset after the decrement above. LastSkillId is then zeroed so this happens once.
            if (Data.Skills.TryGetValue(Data.LastSkillId, out var skillInfo))
            {
                skillInfo.ResetCD();
                Data.LastSkillId = 0;
            }

            UpdateSkillInfo();
            // The action value goes back to 0 with reset set, so the client sees a reset rather
            // than an ordinary change.
            ModifyOperateValue(0, true, true);
        }

        /// <summary>
        /// Writes the value directly, unlike ChangeActValue, which adds a delta and respects
        /// ForbidCut. It returns the stored value, which may differ from newNum if the property
        /// adjusts it.
        /// </summary>
        public float ModifyOperateValue(float newNum, bool sendCmd = true, bool reset = false)
        {
            SetProperty(PropertyType.OperateValue, newNum);
            if (sendCmd)
                SyncOperateValue(reset);

            return GetProperty(PropertyType.OperateValue).Scalar;
        }

        /// <summary>
        /// Sends the current action value as it is stored in the property, not the value that was
        /// requested.
        /// </summary>
        public void SyncOperateValue(bool reset = false)
        {
            ComModifyOperate com = new ComModifyOperate();
            com.to = this.Data.Rid;
            com.nv = GetProperty(PropertyType.OperateValue).Scalar;
            com.reset = reset;
            FightBase.SendCmd(com);
        }

        public void SyncPropertyValue()
        {
            var com = new ComSyncProperty();
            com.rid = Data.Rid;
            com.hp = this.HP;
            com.maxHp = MaxHP;
            com.sealHp = this.SealMaxHp;
            FightBase.SendCmd(com);
        }

        /// <summary>
        /// 接受伤害
        /// </summary>
        public void ReceiveDamage(FightRole from, float changeHp, float damageValue, EffectTipsType tipsType, int modifyHpType, ISkill skill = null)
        {
            //无敌
            bool avoidance = Data.BuffStore.HasBuffTypes.Contains(BuffType.Avoidance);
            if (damageValue == 0 && !avoidance)
                return;
            if (avoidance)
            {
                changeHp = 0;
                damageValue = 0;

                ComEffectTips tips = new ComEffectTips();
                tips.to = Data.Rid;
                tips.type = EffectTipsType.AvoidanceEffect;
                FightBase.SendCmd(tips);
            }
            AddProperty(PropertyType.Hp, -changeHp, null);
            var after = skill as FightAfterSkill;
            // The log shows the after-skill id when the skill is a FightAfterSkill, and "="
            // otherwise.
            FightDebug.Log($"{from.Data.UniqueId}={(after == null ? "=" : $"技能ID={after.AfterSkillConf.Id}")}=======接收伤害：{Data.UniqueId} 扣血={changeHp} 伤害={damageValue} 当前血量={HP}");
            // Only enemies are recorded; same-side damage leaves LastAttacks unchanged. For
            // example, [7, 9] hit by 7 becomes [9, 7].
            if (from.Data.Side != Data.Side)
            {
                if (LastAttacks.Contains(from.Data.Rid))
                {
                    LastAttacks.Remove(from.Data.Rid);
                }
                LastAttacks.Add(from.Data.Rid);
            }
            // OnDeathDmg is emitted before the survival buffs are checked, so listeners see a
            // lethal hit even when XIJIUTIAN or TianZaiAvoiidDead then sets HP back to 1.
            // XIJIUTIAN is checked first, so only one of them applies.
            if (IsDead())
            {
                FightBase.Eventer.OnDeathDmg.Emit(from, this, after != null ? after.AfterSkillConf.Id : 0, skill);

                //触发息九天
                if (Data.BuffStore.HasBuffTypes.Contains(BuffType.XIJIUTIAN))
                {
                    SetProperty(PropertyType.Hp, 1);

                    var tips = new ComEffectTips();
                    tips.to = Data.Rid;
                    tips.type = EffectTipsType.XIJIUTIAN;
                    FightBase.SendCmd(tips);
                }
                //触发天灾 免除死亡
                else if (Data.BuffStore.HasBuffTypes.Contains(BuffType.TianZaiAvoiidDead))
                {
                    SetProperty(PropertyType.Hp, 1);

                    var tips = new ComEffectTips();
                    tips.to = Data.Rid;
                    tips.type = EffectTipsType.AvoiidDeadTips;
                    FightBase.SendCmd(tips);
                }
                else
                {
                    // Dead runs before OnKill, so kill listeners see the role already marked not
                    // alive with its buffs ended.
                    Dead(skill);
                    FightBase.Eventer.OnKill.Emit(from, this, after != null ? after.AfterSkillConf.Id : 0, skill);
                }
            }

            // The health command is sent in every case, including avoided and lethal hits. It
            // carries the negated damageValue and the HP after any survival effect. hideDmg is set
            // when the skill is a FightAveTreSkill.
            ComModifyHealth com = new ComModifyHealth();
            com.from = from.Data.Rid;
            com.to = Data.Rid;
            com.num = -damageValue;
            com.nhp = this.HP;
            com.mhp = MaxHP;
            com.sealHp = this.SealMaxHp;
            com.modifyType = modifyHpType;
            com.hideDmg = skill != null && skill is FightAveTreSkill;
            com.dmg = true;
            com.tips = tipsType;
            FightBase.SendCmd(com);
            // After Avoidance, changeHp is 0, so no HP-change event is raised for an avoided hit.
            if (changeHp != 0)
                FightBase.Eventer.OnCurHpChange.Emit(from, this, skill);
        }

        /// <summary>
        /// 判断伤害够不够杀死自己
        /// </summary>
        public bool DeathDmg(float dmg)
        {
            return HP <= dmg;
        }

        /// <summary>
        /// 接收治疗
        /// </summary>
        public int ReceiveCure(FightRole from, float cureValue, ISkill skill = null)
        {
            bool shieldCure = Data.BuffStore.HasBuffTypes.Contains(BuffType.ForbidCure);
            if (shieldCure)
            {
                ComEffectTips tips = new ComEffectTips();
                tips.type = EffectTipsType.BanOfTreatment;
                tips.to = Data.Rid;
                FightBase.SendCmd(tips);
                return 0;
            }

            var value = AddProperty(PropertyType.Hp, cureValue);

            ComModifyHealth com = new ComModifyHealth();
            com.from = from.Data.Rid;
            com.to = Data.Rid;
            com.num = cureValue;
            com.nhp = this.HP;
            com.mhp = MaxHP;
            com.sealHp = this.SealMaxHp;
            com.dmg = false;
            FightBase.SendCmd(com);

            FightBase.Eventer.OnCurHpChange.Emit(from, this, skill);
            FightDebug.Log($"{from.Data.UniqueId}========接收治疗：{Data.UniqueId} 变化值={cureValue} 当前血量={HP}");
            return (int)value;
        }

        /// <summary>
        /// 复活
        /// </summary>
        public bool Rebirth(FightRole from, float cureValue, int operate, ISkill skill = null)
        {
            if (Data.BuffStore.HasBuffTypes.Contains(BuffType.CannotBeRevived))
                return false;

            ClearBuff(skill);
            Data.ALive = true;
            AddProperty(PropertyType.Hp, cureValue);

            ComRebirth comRebirth = new ComRebirth();
            comRebirth.to = Data.Rid;
            comRebirth.nhp = HP;
            comRebirth.mhp = MaxHP;
            FightBase.SendCmd(comRebirth);

            ComModifyHealth com = new ComModifyHealth();
            com.from = from.Data.Rid;
            com.to = Data.Rid;
            com.num = cureValue;
            com.nhp = this.HP;
            com.mhp = MaxHP;
            com.sealHp = this.SealMaxHp;
            com.dmg = false;
            FightBase.SendCmd(com);

            FightBase.Eventer.OnCurHpChange.Emit(from, this, skill);
            FightDebug.Log($"{from.Data.UniqueId}========复活后：{Data.UniqueId} 血量变化值={cureValue} 当前血量={HP}");

            // A nonzero operate goes through ChangeActValue, so a negative value is still blocked
            // by ForbidCut.
            if (operate != 0)
                ChangeActValue(operate);

            FightBase.Eventer.OnRebirthEnd.Emit(from, this, skill);
            return true;
        }

        /// <summary>
        /// 当回合能否攻击
        /// </summary>
        public bool CanAtk()
        {
            if (!(Data.ALive && !HasDontAtkBuff() && ShowKills.Count != 0 && HasSelectTarget()))
                return false;
            return true;
        }

        /// <summary>
        /// 排除当回合所有死亡的主动技
        /// </summary>
        public bool HasSelectTarget()
        {
            foreach (var item in Data.SkillsInfo)
            {
                if (!ShowKills.Contains(item.skillid))
                    continue;
                var skillConfig = FightBase.GetMainSkillConfig(item.skillid, item.lv);
                if (skillConfig.Type != 1)
                    continue;

                if (-1 != FightBase.FightAI.PredictTarget(this, skillConfig, 0))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 能否被主动技能选中 主要判断嘲讽，潜伏
        /// </summary>
        public bool CanBeMainSkillSelect()
        {
            var a = Data.BuffStore.HasBuffTypes;
            return !(a.Contains(BuffType.Dormancy) || a.Contains(BuffType.SCX_XMZXJ) || a.Contains(BuffType.SCX_XMZXH));
        }

        /// <summary>
        /// 能否被辅助技能选中 主要判断嘲讽，潜伏
        /// </summary>
        public bool CanBeAfterSkillSelect()
        {
            var a = Data.BuffStore.HasBuffTypes;
            return !a.Contains(BuffType.Dormancy);
        }

        /// <summary>
        /// True if any listed control buff or ChaoFeng is present; CanAtk then reports that the
        /// role cannot attack this turn.
        /// </summary>
        bool HasDontAtkBuff()
        {
            var a = Data.BuffStore.HasBuffTypes;
            var canAtkByStone = (a.Contains(BuffType.Condemn) || a.Contains(BuffType.KnowledgeConfusion) || a.Contains(BuffType.IsLowering) || a.Contains(BuffType.ESCAPING)
                || a.Contains(BuffType.Conspiracy) || a.Contains(BuffType.XingZhenBuff) || a.Contains(BuffType.Silence) || a.Contains(BuffType.Dormancy)
                || a.Contains(BuffType.Stun) || a.Contains(BuffType.ChaosStun) || a.Contains(BuffType.Sleep) || a.Contains(BuffType.Chaos) || a.Contains(BuffType.Immobilize) || a.Contains(BuffType.CanNotAtk));
            var pmzs = a.Contains(BuffType.ChaoFeng);
            return canAtkByStone || pmzs;
        }

        /// <summary>
        /// Uses the truncated int HP, so only an HP value that truncates to 0 counts as dead.
        /// </summary>
        public bool IsDead()
        {
            return HP == 0;
        }

        /// <summary>
        /// Guarded by the alive flag, so a second call does nothing and buffs are cleared only once
        /// per death.
        /// </summary>
        public void Dead(ISkill skill)
        {
            if (!Data.ALive)
                return;
            Data.ALive = false;

            FightDebug.Log(Data.UniqueId + "死亡");
            //1.删除自己所有的buff
            ClearBuff(skill);
        }

        /// <summary>
        /// 清除buff （死亡，清除所有BUFF）
        /// </summary>
        public void ClearBuff(ISkill skill)
        {
            FightDebug.Log($"{Data.UniqueId}开始清除buff");
            Data.BuffStore.ForEach((buff) =>
            {
                buff.OnDead(skill);
                if (!buff.AlwaysExist)
                {
                    buff.End(skill);
                }
            });
        }

        /// <summary>
        /// Positive values are always added. Zero or negative values are refused with a return of 0
        /// while ForbidCut is present. The return value is the truncated real change after any
        /// adjustment by the property, e.g. 30 plus 12.7 gives 42.7 and returns 12.
        /// </summary>
        public int ChangeActValue(float value)
        {
            int num = 0;
            var beforeAct = GetProperty(PropertyType.OperateValue).Scalar;
            if (value > 0)
            {
                AddProperty(PropertyType.OperateValue, value);
            }
            else
            {
                //封魔
                if (Data.BuffStore.HasBuffTypes.Contains(BuffType.ForbidCut))
                    return 0;
                AddProperty(PropertyType.OperateValue, value);
            }
            var afterAct = GetProperty(PropertyType.OperateValue).Scalar;


            num = (int)(afterAct - beforeAct);
            // No command or tip is sent when the truncated change is 0; otherwise the tip shows an
            // increase or a decrease by sign.
            if (num != 0)
            {
                ComModifyOperate com = new ComModifyOperate();
                com.to = this.Data.Rid;
                com.nv = GetProperty(PropertyType.OperateValue).Scalar;
                FightBase.SendCmd(com);

                ComEffectTips tips = new ComEffectTips();
                tips.to = Data.Rid;
                tips.type = num > 0 ? EffectTipsType.OperateAdd : EffectTipsType.OperateDel;
                FightBase.SendCmd(tips);
            }
            return num;
        }


        /// <summary>
        /// 获取这个回合当前能使用的技能
        /// </summary>
        /// <param name="moveIndex">表示获取技能之后是否移动序列指针 可能预先通过函数拿到技能</param>
        /// <returns></returns>
        public virtual int GetNextSkillId(bool moveIndex = false)
        {
            if (Data.BuffStore.HasBuffTypes.Contains(BuffType.Confusion))
            {

                return ShowKills[0];
            }

            if (Data.SkillSequence.Count > 0)
            {
                // Sequence entries are 1-based positions in ShowKills. With SkillSequence [2, 1]
                // and ShowKills [101, 102], a value of 2 picks index 1, which is 102.
                var index = GetSkillSequence(moveIndex) - 1;
                var id = ShowKills[index];
                var skill = Data.Skills[id];
                if (skill.CanEmit() && skill.SkillConf.Type == 1 && skill.CD == 0)
                {
                    return id;
                }
                else
                {
                    FightDebug.Error($"按顺序释放的技能不能释放请检查配置");
                    return 0;
                }
            }
            else
            {
                for (int i = 0; i < ShowKillPrioritys.Count; i++)
                {
                    var skillID = ShowKillPrioritys[i];
                    var skill = Data.Skills[skillID];
                    if (skill.CanEmit() && skill.SkillConf.Type == 1 && skill.CD == 0)
                    {
                        return skillID;
                    }
                }
            }

            return ShowKills[0];
        }
        /// <summary>
        /// Persists across turns, so the sequence goes on from where the last advancing call left
        /// it.
        /// </summary>
        int sequenceIndex = 0;
        /// <summary>
        /// Wraps to 0 once the index passes the end, so the sequence repeats. moveIndex false only
        /// peeks; true returns the entry and advances. With two entries, three advancing calls
        /// return entries 0, 1, 0.
        /// </summary>
        int GetSkillSequence(bool moveIndex)
        {
            if (!(sequenceIndex < Data.SkillSequence.Count))
            {
                sequenceIndex = 0;
            }
            if (moveIndex)
                return Data.SkillSequence[sequenceIndex++];
            return Data.SkillSequence[sequenceIndex];
        }

        /// <summary>
        /// 附属技能，在这个角色身上生效，例如叠buff，增加行动值
        /// </summary>
        public FightAfterSkill GetAfterAtk(int skillId)
        {
            if (skillId == 0)
                return null;
            if (!Data.AfterSkills.ContainsKey(skillId))
            {
                var config = FightBase.GetSkillConfig(skillId, 1) as cfg.Game.SkillAfteratkData;

                if (config == null)
                {
                    FightDebug.Error($"子技能配置未null ID={skillId}");
                    return null;
                }

                FightAfterSkill afterSkill = null;
                // The effect type selects the subclass; DpsAddBuff and DpsOnAddBuff share one
                // class, and any type not listed falls back to the base FightAfterSkill.
                switch (config.Type)
                {
                    case SkillEffectType.DirectDamage:
                    case SkillEffectType.DDI_DI_Add_Buff:
                    case SkillEffectType.HddBuff_cha:
                    case SkillEffectType.HddBuff_jue:
                    case SkillEffectType.HddBuff_xue:
                    case SkillEffectType.HddBuff_zu:
                    case SkillEffectType.HddBuff_mang:
                    case SkillEffectType.HddBuff_tong:
                    case SkillEffectType.HddBuff_ling:
                    case SkillEffectType.HddBuff_hun:
                    case SkillEffectType.HddBuff_mei:
                    case SkillEffectType.CertainDmg:
                        afterSkill = new FightDmgSkill(this, config);
                        break;
                    case SkillEffectType.HpChg:
                    case SkillEffectType.NotCollTre://不可被吸收治疗
                    case SkillEffectType.MaxHpChg:
                    case SkillEffectType.ShieldTreatment:
                        afterSkill = new FightTreSkill(this, config);
                        break;
                    case SkillEffectType.BackTreatment:
                        afterSkill = new FightAveTreSkill(this, config);
                        break;
                    case SkillEffectType.Drain:
                        afterSkill = new FightRobProSkill(this, config);
                        break;
                    case SkillEffectType.AddBuff:
                        afterSkill = new FightAddBuffSkill(this, config);
                        break;
                    case SkillEffectType.BuffCD:
                        afterSkill = new FightBuffCDSkill(this, config);
                        break;
                    case SkillEffectType.RemoveDebuff:
                        afterSkill = new FightRemoveDebuffSkill(this, config);
                        break;
                    case SkillEffectType.ShiftBuff:
                        afterSkill = new FightShiftBuffSkill(this, config);
                        break;
                    case SkillEffectType.AddPassive: //添加被动技
                        afterSkill = new FightAddPasSkill(this, config);
                        break;
                    case SkillEffectType.SkillCD:
                        afterSkill = new FightSkillCDSkill(this, config);
                        break;
                    case SkillEffectType.AddOperate:
                        afterSkill = new FightAddActValueSkill(this, config);
                        break;
                    case SkillEffectType.ReduceOperate:
                        afterSkill = new FightDrawActValueSkill(this, config);
                        break;
                    case SkillEffectType.AddRandBuff:
                        afterSkill = new FightRandBuffSkill(this, config);
                        break;
                    case SkillEffectType.DpsAddBuff:
                        afterSkill = new FightDpsByAddBuffSkill(this, config);
                        break;
                    case SkillEffectType.AddRound:
                        afterSkill = new FightRoundSkill(this, config);
                        break;
                    case SkillEffectType.DpsOnAddBuff:
                        afterSkill = new FightDpsByAddBuffSkill(this, config);
                        break;
                    case SkillEffectType.StealBuff:
                        afterSkill = new FightStealBuffSkill(this, config);
                        break;
                    case SkillEffectType.Rebirth:
                        afterSkill = new FightRebirthSkill(this, config);
                        break;
                    case SkillEffectType.SkillMaxCD:
                        afterSkill = new FightSkillMaxCDSkill(this, config);
                        break;
                    case SkillEffectType.BuffDmgChg:
                        afterSkill = new FightBuffDmgSkill(this, config);
                        break;
                    case SkillEffectType.ShiftOurBuff:
                        afterSkill = new FightShiftOurAllBuffSkill(this, config);
                        break;
                    case SkillEffectType.DrawEnemyActValueToSelf:
                        afterSkill = new FightDrawActValueToTeamSkill(this, config);
                        break;
                    case SkillEffectType.SpecialTre:
                        afterSkill = new FightSpecialTreSkill(this, config);
                        break;
                    case SkillEffectType.ShieldAddBuff:
                        afterSkill = new FightAddShieldBuffSkill(this, config);
                        break;
                    case SkillEffectType.BuffAddOperate:
                        afterSkill = new FightBuffAddActValueSkill(this, config);
                        break;
                    case SkillEffectType.RampBuffs:
                        afterSkill = new FightRandSkill(this, config);
                        break;
                    case SkillEffectType.ActValueByEffect:
                        afterSkill = new FightAddActValueByEffectSkill(this, config);
                        break;
                    case SkillEffectType.CountBuff:
                        afterSkill = new FightGetTargetBuffNumSkill(this, config);
                        break;
                    case SkillEffectType.ReplaceBuff:
                        afterSkill = new FightReplaceBuffSkill(this, config);
                        break;
                    default:
                        afterSkill = new FightAfterSkill(this, config);
                        break;
                }
                Data.AfterSkills.Add(skillId, afterSkill);
                FightBase.AddAfterSkill(afterSkill);
            }
            return Data.AfterSkills[skillId];
        }

        /// <summary>
        /// 释放普通技能RPC
        /// </summary>
        public void EmitSkill(int skillId, int targetRid, bool normalSkill = false)
        {
            // This flag stays set for the whole Emit call, so other code can tell a role skill is
            // being cast.
            FightBase.RoleEmitSkilling = true;
            var targetRole = FightBase.Roles.Find((role) => role.Data.Rid == targetRid);
            FightBase.Eventer.OnSkillStart.Emit(this, targetRole, skillId);
            if (!Data.Skills.ContainsKey(skillId))
            {
                FightDebug.Log("不存在的技能" + skillId);
                return;
            }
            var skillInfo = Data.Skills[skillId];
            if (normalSkill) Data.LastSkillId = skillId;
            skillInfo.Emit(targetRid);
            FightBase.RoleEmitSkilling = false;
            FightBase.Eventer.OnSkillEnd.Emit(this, targetRole, skillId);
        }

        /// <summary>
        /// Clears each skill and after-skill, ends every buff and passive with no source skill, and
        /// only then empties the stores. It finally unsubscribes the handlers added in Initialize.
        /// </summary>
        public void Clear()
        {
            foreach (var skill in Data.Skills)
            {
                skill.Value.Clear();
            }

            foreach (var after in Data.AfterSkills)
            {
                after.Value.Clear();
            }
            Data.BuffStore.ForEach((buff) =>
            {
                buff.End(null);
            });
            Data.PassiveStore.ForEach((passive) =>
            {
                passive.End(null);
            });

            Data.Skills.Clear();
            Data.AfterSkills.Clear();
            Data.BuffStore.Clear();
            Data.PassiveStore.Clear();

            foreach (var item in Data.propertys)
            {
                var proValue = item.Value;
                proValue.OnValueChangedParam -= OnRoleProChange;
            }
        }

        /// <summary>
        /// Static, so all roles share one buffer; StartAction clears it before building its log
        /// line.
        /// </summary>
        private static System.Text.StringBuilder sb = new System.Text.StringBuilder();

        public override string ToString() => $"【{Data.Name}】";
        /// <summary>
        /// The Conditional attribute removes calls to this method from builds without DEBUG
        /// defined. The method logs non-zero properties sorted by their enum number.
        /// </summary>
        [Conditional("DEBUG")]
        public void PrintProperty()
        {
            FightDebug.Log("--------------角色" + Data.UniqueId + "开始打印新的属性---------------------------------");
            var enumrator = Data.propertys.GetEnumerator();
            List<int> temp = new List<int>();
            while (enumrator.MoveNext())
            {
                var item = enumrator.Current;
                PropertyType propertyType = item.Key;
                float proValue = item.Value.Value;
                if (proValue == 0)
                {
                    continue;
                }

                temp.Add((int)propertyType);
            }

            temp.Sort();

            for (int i = 0; i < temp.Count; i++)
            {
                PropertyType propertyType = (PropertyType)temp[i];
                var item = Data.propertys[propertyType];
                FightDebug.Log($"{propertyType} ={item.Value}");
            }

            FightDebug.Log("--------------角色" + Data.UniqueId + "结束打印新的属性---------------------------------");
        }


        /// <summary>
        /// This and the other Exec_ methods run one hook on every buff in the store, but only for
        /// buffs that GlobalBuffMgr.Useful reports false for.
        /// </summary>
        public void Exec_OnBaseDmgCalculated(DpsData dps)
        {
            Data.BuffStore.ForEach(item =>
            {
                if (!FightBase.GlobalBuffMgr.Useful(item))
                    item.OnBaseDmgCalculated(dps);
            });
        }

        /// <summary>
        /// Called with the same DpsData as the other damage hooks, so changes a buff makes to dps
        /// here are seen by later stages.
        /// </summary>
        public void Exec_OnCritDecide(DpsData dps)
        {
            Data.BuffStore.ForEach(item =>
            {
                if (!FightBase.GlobalBuffMgr.Useful(item))
                    item.OnCritDecide(dps);
            });
        }

        /// <summary>
        /// Runs the attacking side's buffs; Exec_BeHitDmgBuff runs the same kind of check on the
        /// side that is hit.
        /// </summary>
        public void Exec_AttackDmgBuff(DpsData dps)
        {
            Data.BuffStore.ForEach(item =>
            {
                if (!FightBase.GlobalBuffMgr.Useful(item))
                    item.OnAttackCheck(dps);
            });
        }

        public void Exec_BeHitDmgBuff(DpsData dps)
        {
            Data.BuffStore.ForEach(item =>
            {
                if (!FightBase.GlobalBuffMgr.Useful(item))
                    item.OnBeHitCheck(dps);
            });
        }

        /// <summary>
        /// Runs the OnReceiveDamage hook, separate from Exec_BeHitDmgBuff's OnBeHitCheck.
        /// </summary>
        public void Exec_BeHitReceiveDmgBuff(DpsData dps)
        {
            Data.BuffStore.ForEach(item =>
            {
                if (!FightBase.GlobalBuffMgr.Useful(item))
                    item.OnReceiveDamage(dps);
            });
        }

        /// <summary>
        /// Runs the healing buff checks on the healer's side; Exec_BeHitTreBuff does the same on
        /// the receiver's side.
        /// </summary>
        public  void Exec_AttackTreBuff(TreData dps)
        {
            Data.BuffStore.ForEach(item =>
            {
                if (!FightBase.GlobalBuffMgr.Useful(item))
                    item.OnTreCheck(dps);
            });
        }

        public void Exec_BeHitTreBuff(TreData dps)
        {
            Data.BuffStore.ForEach(buff =>
            {
                if (!FightBase.GlobalBuffMgr.Useful(buff))
                    buff.OnBeTreCheck(dps);
            });
        }

        /// <summary>
        /// Runs the buff hooks for the side that adds a buff; Exec_OnBeAddBuff runs them for the
        /// side that receives it.
        /// </summary>
        public  void Exec_OnAddBuff(BuffDps buffData)
        {
            Data.BuffStore.ForEach(buff =>
            {
                if (!FightBase.GlobalBuffMgr.Useful(buff))
                    buff.OnAddBuff(buffData);
            });
        }

        public void Exec_OnBeAddBuff(BuffDps buffData)
        {
            Data.BuffStore.ForEach(buff =>
            {
                if (!FightBase.GlobalBuffMgr.Useful(buff))
                    buff.OnBeAddBuff(buffData);
            });
        }

        /// <summary>
        /// Shield additions go through their own hook, separate from the buff-add hooks.
        /// </summary>
        public  void Exec_OnAddShield(BuffDps buffData)
        {
            Data.BuffStore.ForEach(buff =>
            {
                if (!FightBase.GlobalBuffMgr.Useful(buff))
                    buff.OnAddShield(buffData);
            });
        }


        /// <summary>
        /// The int overloads cast straight to PropertyType, so an int with no matching property is
        /// simply looked up and missed.
        /// </summary>
        public bool TryGetProperty(int type, out float value)
        {
            return TryGetProperty((PropertyType)type, out value);
        }

        /// <summary>
        /// Returns false and sets value to 0 when the role lacks the property, so callers can tell
        /// a missing property from one whose value is zero.
        /// </summary>
        public bool TryGetProperty(PropertyType type, out float value)
        {
            value = 0;
            if (Data.propertys.TryGetValue(type, out var prop))
            {
                value = prop.Fixed.Scalar;
                return true;
            }

            return false;
        }

        /// <summary>
        /// A missing property yields 0 rather than an error, so HP, MaxHP and the action value read
        /// as 0 on a role without them.
        /// </summary>
        public FixedPoint GetProperty(PropertyType type)
        {
            if (Data.propertys.TryGetValue(type, out var prop))
            {
                return prop.Fixed;
            }

            return 0;
        }

        public FixedPoint GetProperty(int type)
        {
            return GetProperty((PropertyType)type);
        }

        public bool SetProperty(int type, float value)
        {
            return SetProperty((PropertyType)type, value);
        }

        /// <summary>
        /// Returns false and changes nothing when the role lacks the property.
        /// </summary>
        public bool SetProperty(PropertyType type, float value)
        {
            bool suc = false;
            if (Data.propertys.TryGetValue(type, out var prop))
            {
                prop.SetValue(value);
                suc = true;
            }
            return suc;
        }

        public float AddProperty(int type, float value, ISkill skill = null)
        {
            return AddProperty((PropertyType)type, value, skill);
        }

        /// <summary>
        /// Returns AddValue's result, or 0 when the property is missing. ReceiveCure passes this
        /// back truncated to int.
        /// </summary>
        public float AddProperty(PropertyType type, float value, ISkill skill = null)
        {
            float val = 0;
            if (Data.propertys.TryGetValue(type, out var prop))
            {
                var begin = prop.Value;

                val = prop.AddValue(value);

                var end = prop.Value;
            }
            return val;
        }


        /// <summary>
        /// Unlike GetProperty, this indexes the dictionary directly, so a missing type throws
        /// KeyNotFoundException.
        /// </summary>
        public PropertyBase GetPro(PropertyType type) => Data.propertys[type];
    }
}
