/*
 * Base class for passive skills. AddEventer registers the config with CheckEmit as the gate and
 * OnReceiveEvent as the handler, and keeps the returned checker, whose From and Target subclasses
 * read. The gate checks cooldown and the fight, round and per-role trigger limits, then rolls
 * against the trigger value. The handler counts the trigger, honours a PasLimit block, runs
 * OnEvent, and announces the passive only when IsTriggerCallback was set. RefreshCD advances
 * cooldown and duration and resets the per-round counters.
 */
using System;
using System.Collections.Generic;
using cfg;
using cfg.Game;

namespace HotUpdateScripts
{

    public class FightPassive : FightBuffBase
    {
        public SkillPassiveData PassiveConf;
        public override FightRole FromRole { get; set; } //从哪得到

        /// <summary>
        /// Compared against Rand(1, 1000); the check passes when the roll is at most PasPr plus the
        /// current correction.
        /// </summary>
        protected int TriggerProb{get => PassiveConf.PasPr + ProbCorrection;}
        protected int ProbCorrection { get; set; } //触发概率修正值
        /// <summary>
        /// Set by subclasses when OnEvent had an effect; cleared after every handled trigger.
        /// </summary>
        protected bool IsTriggerCallback;
        
        protected int CurrentCD = 0;
        public int CD;//1回合1冷却
        /// <summary>
        /// Per-round trigger counts keyed by the target's Rid, or the source's Rid when there is no
        /// target; cleared in RefreshCD.
        /// </summary>
        Dictionary<int, int> RoleEmitTimes = new Dictionary<int, int>();//目标角色id 触发次数
        
        protected FightRole TriggerPassiveRole { get { if (Checker != null) return Checker.From; else return null; } }
        protected FightRole TriggerPassiveTarget { get { if (Checker != null) return Checker.Target;else return null; } }
        public EventChecker Checker;
        /// <summary>
        /// Guards against re-entry: an event raised while OnEvent runs cannot fire this passive
        /// again until it returns.
        /// </summary>
        protected bool Triggering;
        protected override void AddEventer()
        {
            Checker = Register(PassiveConf, CheckEmit, OnReceiveEvent, OwnerRole);
        }

        private void OnReceiveEvent(ISkill skill)
        {
            if (Triggering)
                return;
            Triggering = true;
            FightDebug.Log($"角色 {OwnerRole.Data.UniqueId} 被动技能 {PassiveConf.Id} 执行");
            // Counted before the PasLimit check, so a blocked trigger still uses up limits and
            // starts the cooldown at the next RefreshCD.
            AddEmitTimes(1);
            if (OwnerRole.Data.BuffStore.HasBuffTypes.Contains(BuffType.PasLimit))
            {
                Triggering = false;
                return;
            }

            OnEvent(skill);
            OnTriggerEnd(skill);
            Triggering = false;
            IsTriggerCallback = false;
        }

        public virtual void OnEvent(ISkill skill)
        {
            
        }

        protected virtual void OnTriggerEnd(ISkill skill)
        {
            if (IsTriggerCallback == false) return;
            // This event fires for any trigger that had an effect. The tip command additionally
            // needs CanTriggerPassiveTips and a non-empty name.
            OwnerRole.FightBase.Eventer.OnPassiveTrigger.Emit(OwnerRole, PassiveConf.Id, 0, skill);
            if (!OwnerRole.CanTriggerPassiveTips(PassiveConf.Id)) return;//不满足条件不飘字
            if (string.IsNullOrEmpty(PassiveConf.Name)) return;
            ComTriggerPassive cmd = new ComTriggerPassive();
            cmd.from = OwnerRole.Data.Rid;
            cmd.id = PassiveConf.Id;
            OwnerRole.FightBase.SendCmd(cmd);
            OwnerRole.OnRecordPassive(PassiveConf.Id);
        }

        protected virtual bool CheckEmit()
        {
            if (TriggerPassiveTarget != null)
                FightDebug.Log($"{OwnerRole.Data.Rid}被动{PassiveConf.Id}当前CD={CurrentCD}" +
                               $"TotalEmitTimes ={RoundEmitTimes},触发事件={PassiveConf.When} 触发目标={TriggerPassiveTarget.Data.UniqueId}");
            else
                FightDebug.Log($"{OwnerRole.Data.Rid}被动{PassiveConf.Id}当前CD={CurrentCD}" +
                               $"TotalEmitTimes ={RoundEmitTimes},触发事件={PassiveConf.When}");
            if (CurrentCD > 0)
                return false;
            if (!EmitTimesCheck())
                return false;
            // Cooldown and limits are checked first, so a rejected event never consumes a roll or
            // changes the correction.
            int value = OwnerRole.FightBase.Rand(1, 1000);
            FightDebug.Log($"{OwnerRole.Data.Rid}被动技能 {PassiveConf.Id} 触发几率判断：随机值={value},本次触发值={TriggerProb}");
            var result = value <= TriggerProb;
            RefreshCorrection(result);
            return result;
        }

        protected void RefreshCorrection(bool trigger)
        {
            // A positive PasCorrection raises the chance after each miss and resets it on a hit:
            // PasPr 200 with 50 goes 200, 250, 300, then back to 200. A negative value works the
            // other way, lowering the chance after each hit (200, 150, 100) and resetting it on a
            // miss.
            if (PassiveConf.PasCorrection == 0) return;
            trigger = PassiveConf.PasCorrection > 0 ? trigger : !trigger;
            if (trigger)
            {
                ProbCorrection = 0;
            }
            else
            {
                ProbCorrection += PassiveConf.PasCorrection;
            }
        }

        /// <summary>
        /// 每段发动次数上限 checker
        /// </summary>
        /// <returns></returns>
        bool EmitTimesCheck()
        {
            // MaxEmitTimes limits the whole fight, since TotalEmitTimes is never reset. A round
            // limit of 0 or less falls back to 99, and a per-role limit of 0 turns that check off.
            if (PassiveConf.MaxEmitTimes > 0 && TotalEmitTimes >= PassiveConf.MaxEmitTimes)
                return false;
            int emitTimesLimit = PassiveConf.MaxEmitTimesInRound > 0 ? PassiveConf.MaxEmitTimesInRound : 99;
            if (RoundEmitTimes >= emitTimesLimit)
                return false;
            if (PassiveConf.MaxEmitTimesInRoundByRole == 0)
                return true;
            int roleId =0;
            if (TriggerPassiveTarget != null)
            {
                roleId = TriggerPassiveTarget.Data.Rid;
            }
            else if (TriggerPassiveRole != null)
            {
                roleId = TriggerPassiveRole.Data.Rid;
            }
            else
                return true;
            RoleEmitTimes.TryGetValue(roleId, out var times);
            return times < PassiveConf.MaxEmitTimesInRoundByRole;
        }

        //清除被动，只有独立被动需要调用
        public override void Clear()
        {
            FightDebug.Log($"{OwnerRole.Data.UniqueId} 准备移除被动：{PassiveConf.Id} ");
            Checker = null;
            OwnerRole.Data.PassiveStore.RemovePassive(PassiveConf.Id);
        }

        public void MinusCD(int pVal = 1)
        {
            CurrentCD -= pVal;
            if (CurrentCD < 0)
                CurrentCD = 0;
        }

        private int RoundEmitTimes = 0;
        private int TotalEmitTimes = 0;

        /// <summary>
        /// Cooldown is reduced before it is set, so a fresh cooldown lasts its full length. With CD
        /// 2 and one RefreshCD per round, firing in round 1 blocks rounds 2 and 3 and frees round
        /// 4.
        /// </summary>
        public void RefreshCD()
        {
            MinusCD();
            MinusDuration();
            if (RoundEmitTimes != 0)
            {
                CurrentCD = CD;
            }
            ResetEmitTimes();
        }

        void ResetEmitTimes()
        {
            RoundEmitTimes = 0;
            RoleEmitTimes.Clear();
        }

        protected void AddEmitTimes(int times)
        {
            RoundEmitTimes += times;
            TotalEmitTimes += times;
            int roleId;
            if (TriggerPassiveTarget != null)
            {
                roleId = TriggerPassiveTarget.Data.Rid;
            }
            else if (TriggerPassiveRole != null)
            {
                roleId = TriggerPassiveRole.Data.Rid;
            }
            else
                return;
            RoleEmitTimes.TryGetValue(roleId, out var move);
            RoleEmitTimes[roleId] = move + times;
        }
    }
}
