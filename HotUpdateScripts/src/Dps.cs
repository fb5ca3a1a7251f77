/*
 * Carries the data of one hit (damage, healing or buff) and defines FightAfterSkill, the sub-skill
 * that decides whether it fires, finds its targets and runs its effect. Emit first calls
 * CheckEmit, which rolls against EmitPR, checks the config arguments and picks targets. If that
 * passes, DirectEmit runs DoLogic, then the FollowSK chain, then Clear. Every follow-up is fetched
 * through OwnerRole.GetAfterAtk and gets this sub-skill's OnlyId as its SourceSkillId.
 * GetMainSkill later walks that chain of ids back to the main skill.
 */
#define DEBUG 
using System;
using System.Collections.Generic;
using System.Linq;
using Debug = System.Diagnostics.Debug;

namespace HotUpdateScripts
{
    /// <summary>
    /// 伤害父类
    /// </summary>
    public class IDps
    {
        public FightRole from;
        public FightRole to;
        //来源子技能
        public ISkill SourceSkill;
        public bool BreakFromBuffCheck;
        public bool BreakToBuffCheck;
        //出刀成功
        public bool Valid;
    }

    /// <summary>
    /// Healing counterpart of DpsData; its FixedNumeric bonuses all start at zero.
    /// </summary>
    public class TreData : IDps
    {
        public float BaseTre;
        public float FinalTre;
        public float MaxTre = -1;
        public float Overflow;
        /// <summary>
        /// 伤害单独加成
        /// </summary>
        public FixedNumeric TreAdd = new FixedNumeric(0.0f);
        public FixedNumeric BeTreAdd = new FixedNumeric(0.0f);
        public FixedNumeric CritAdd = new FixedNumeric(0.0f);
        public FixedNumeric FinalTreAdd = new FixedNumeric(0.0f);
        public FixedNumeric FinalReduceTre_Per = new FixedNumeric(0.0f);
        public bool TreCrit;

        /// <summary>
        /// Joins two Format pieces into one log line; MaxTre, Overflow, CritAdd and
        /// FinalReduceTre_Per are not printed.
        /// </summary>
        public string PrintString()
        {
            return string.Format("BaseTre ={0},FinalTre={1},治疗加成={2},受疗加成={3}", BaseTre, FinalTre, TreAdd.Value,
                  BeTreAdd.Value) + string.Format("最终加成={0}", FinalTreAdd.Value);
        }
    }
    /*伤害类，作为逻辑流动载体*/
    public class DpsData : IDps
    {
        public int DmgType;
        public float BaseDmg;
        public EffectTipsType EffectTips;
        public ModifyHpType ModifyHpType;
        /// <summary>
        /// Starts at -1 instead of 0, like MaxTre.
        /// </summary>
        public float MaxDmg = -1;
        public float CalculateDmg;
        public float FinalDmg;

        public FixedNumeric IgnoreDef_Per = new FixedNumeric(0.0f);
        public FixedNumeric IgnoreDef_Fix = new FixedNumeric(0.0f);
        public FixedNumeric Property_Ext_Per = new FixedNumeric(0.0f);
        public FixedNumeric SkillLevel_Ext_Per = new FixedNumeric(0.0f);
        public FixedNumeric Random_Ext_Per = new FixedNumeric(0.0f);

        public FixedNumeric SkillCorrection_Per = new FixedNumeric(0.0f);
        //百分比无视防御
        //固定穿甲
        //属性额外加成
        //技能等级加成
        //会心 暴击 失手加成
        //技能修正

        //目标减伤
        public FixedNumeric ReduceDmg_Per = new FixedNumeric(0.0f);
        public FixedNumeric finalReduceDmg_Per = new FixedNumeric(0.0f);
        public FixedNumeric finalReduceDmg_Fix = new FixedNumeric(0.0f);
        public float MinHp;
        /// <summary>
        /// The target's defence is passed in because DpsData does not store it; the line is built
        /// from four Format pieces joined together.
        /// </summary>
        public string PrintString(float def)
        {
            return string.Format("BaseDmg ={0},最大伤害={1}百分比无视防御={2},固定穿甲={3},属性额外加成={4}", this.BaseDmg, this.MaxDmg, this.IgnoreDef_Per.Value,
                   IgnoreDef_Fix.Value, Property_Ext_Per.Value) + string.Format("技能等级={0},会心 暴击 失手={1},技能修正={2}", SkillLevel_Ext_Per.Value, Random_Ext_Per.Value, SkillCorrection_Per.Value) +
                   string.Format("buff类减伤={0},最终减伤={1},最终固定减伤={2}", ReduceDmg_Per.Value, this.finalReduceDmg_Per.Value, this.finalReduceDmg_Fix.Value) + string.Format("目标防御{0}", def);
        }
    }






    /// <summary>
    /// Carrier for a buff application; Result starts as ResultsSucceed until something changes it.
    /// </summary>
    public class BuffDps : IDps
    {
        //--用于此时伤害的判断是否为buff类型------------------------
        public cfg.Game.SkillBuffData BuffCfg;
        //--buff相关信息--------------------------------------------
        public EffectTipsType Result = EffectTipsType.ResultsSucceed;   //结果
        public int Prob;
        public int OverlapNum;
        public int Duration;
        public float Param;
        //--效果命中抵抗参数----------------------------------------
        public int EffectHit;                       //效果命中
        public int EffectResist;                    //效果抵抗
        public bool CheckResist;
        public bool CheckBreakProb;
        public bool CheckImmunity;
        public int EffectAmplify;                   //效果放大
    }

    class FightProperty
    {
    }
    struct PropertyArgu
    {
        public int ProType;
        public bool QuaType;
        public float buffValue;
    }


    /// <summary>
    /// Sub-skill fired by a main skill or by another sub-skill. A caller sets SourceSkillId and
    /// then uses Emit, or CheckEmit followed by DirectEmit.
    /// </summary>
    public class FightAfterSkill : ISkill
    {
        public  cfg.Game.SkillAfteratkData AfterSkillConf;
        public List<FightRole> Targets;
        /// <summary>
        /// Fixed at construction to at least 1, so callers that loop DoVal times always emit once
        /// or more: ExecuteCnt 0 gives 1, ExecuteCnt 3 gives 3.
        /// </summary>
        public int DoVal { get; private set; }

        public bool EffectSkill { get; set; }
        /// <summary>
        /// One key/value dictionary per config Where string, parsed by FightUtils.StrToKV in the
        /// constructor.
        /// </summary>
        public List<Dictionary<string, string>> Where = new List<Dictionary<string, string>>();
        /// <summary>
        /// The caller overwrites this before each emit. It is either a main skill config Id (from
        /// FightSkill) or the OnlyId of the parent sub-skill (from the follow-up methods below),
        /// and GetMainSkill tells the two apart.
        /// </summary>
        public long SourceSkillId;//来源技能可能是子技能
        /// <summary>
        /// Config Id and the FightBase postfix are joined as decimal text and then parsed: Id 1201
        /// with postfix 7 gives "12017", which becomes 12017.
        /// </summary>
        public long OnlyId { get; private set; }
        //顺序
        public Dictionary<string, string> Order;
        //技能修正条件
        public Dictionary<string, string> RevisiCondition;
        //施放效果条件
        public Dictionary<string, string> DpsCondition;

        /// <summary>
        /// Reset to 0 by Clear after each DirectEmit.
        /// </summary>
        public virtual float EffectValue { get; set; }
        public  List<int> SkillArgs;

        public FightRole TriggerPassiveRole;
        public FightRole TriggerPassiveTarget;
        /// <summary>
        /// A non-zero value makes GetMainSkill return null; Clear sets it back to 0.
        /// </summary>
        public int PassiveId;
        //伤害修正行为
        private Action<IDps, FightAfterSkill> DpsRevisiAction = null;
        /// <summary>
        /// OwnerRole must be assigned before CreateOnlyId runs, because the id reads
        /// OwnerRole.FightBase.
        /// </summary>
        public FightAfterSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf)
        {
            OwnerRole = role;
            AfterSkillConf = skillConf;
            SkillArgs = skillConf.Argu;
            foreach (string where in AfterSkillConf.Where)
            {
                Where.Add(FightUtils.StrToKV(where));
            }
            Order = FightUtils.StrToKV(AfterSkillConf.Order);
            RevisiCondition = FightUtils.StrToKV(AfterSkillConf.RevisiCondition);
            DpsCondition = FightUtils.StrToKV(AfterSkillConf.DpsCondition);
            DoVal = Math.Max(1, skillConf.ExecuteCnt);
            DpsRevisiAction = FightDps.GetDpsRevisiFunction(skillConf.DpsRevisiType);
            CreateOnlyId();
        }
        void CreateOnlyId()
        {
            this.OnlyId = long.Parse(string.Format("{0}{1}", AfterSkillConf.Id, OwnerRole.FightBase.CreatePostfixId()));
        }

        /// <summary>
        /// Targets is emptied first so stale targets from an earlier trigger never survive a failed
        /// check. The order is roll, then argument check, then target search.
        /// </summary>
        public virtual bool CheckEmit(List<FightRole> target = null)
        {
            Targets?.Clear();
            //新概率判断
            int prob = OwnerRole.FightBase.Rand(1, 1000);
            FightDebug.Log(string.Format("{0} 的子技能 {1} 触发几率判断：{2}", SourceSkillId, AfterSkillConf.Id, 
                prob));
            // A roll from FightBase.Rand(1, 1000) is compared with EmitPR as a per-mille chance;
            // with EmitPR 300, a roll of 300 passes and 301 fails.
            if (prob > AfterSkillConf.EmitPR)
                return false;

            if (!FightArgu.CheckAfterSkillArgu(AfterSkillConf))
                return false;

            (bool canSkill, List<FightRole> targets) = FightTarget.GetAfterSkillTarget(this, target);
            // Assigned before the checks because FightSkill copies skill.Targets and logs them
            // even when CheckEmit returns false.
            Targets = targets;
            if (!canSkill)
            {
				// A failed condition leaves an empty list, so callers see no targets.
				Targets.Clear();
                FightDebug.Log(string.Format("{0}.释放条件不符合", AfterSkillConf.Id));
                return false;
            }
            if (targets.Count == 0)
            {
                FightDebug.Log(string.Format("{0}.没有找到目标", AfterSkillConf.Id));
                return false;
            }

            return true;
        }




#region SKILL_TRIGGER
        /// <summary>
        /// 技能触发流程
        /// </summary>
        public bool Emit(List<FightRole> target = null)
        {
            // Checks and emits in one call; FightSkill calls the two halves separately so that one
            // check covers all DoVal repetitions.
            if (CheckEmit(target))
            {
                DirectEmit();
                return true;
            }
            return false;
        }
        /// <summary>
        /// 额外表现发送
        /// </summary>
        public void SendExtraEffect()
        {
            // Sends nothing without a TriggerAnim; if Targets is null, the command goes out with
            // no target array.
            if (string.IsNullOrEmpty(AfterSkillConf.TriggerAnim))
                return;
            ComExtraEffect cmd = new ComExtraEffect();
            cmd.from = OwnerRole.Data.Rid;
            cmd.aniName = AfterSkillConf.TriggerAnim;
            cmd.id = AfterSkillConf.Id;
            if (Targets != null)
            {
                cmd.target = new int[Targets.Count];
                for (int i = 0; i < Targets.Count; i++)
                {
                    cmd.target[i] = Targets[i].Data.Rid;
                }
            }
            OwnerRole.FightBase.SendCmd(cmd);
        }

        /// <summary>
        /// Does not re-check; Clear runs last, after the follow-ups have fired, so per-trigger
        /// state is reset only when the whole chain is done.
        /// </summary>
        public void DirectEmit()
        {
            FightDebug.Log(string.Format("{0}.{1} 触发子技能：{2}", OwnerRole.Data.UniqueId, SourceSkillId, AfterSkillConf.Id));
            DoLogic();
            DoFollowSK();
            Clear();
        }
        #endregion
        #region SKILL_EFFECT_EXCEPTION
        /// <summary>
        /// Lets subclasses route one target to the success or failure follow-up list.
        /// </summary>
        protected void DoEffectSK(bool takeEffect, FightRole target)
        {
            if (takeEffect)
            {
                DoTakeEffectSK(target);
            }
            else
            {
                DoLoseEfficacySK(target);
            }
        }
        #endregion

        #region SAKKKP_EMIT
        /// <summary>
        /// 技能效果执行
        /// </summary>
        protected virtual void DoLogic()
        {
            FightDebug.Log(string.Format("子技能通用逻辑：{0}", AfterSkillConf.Id));
        }

        /// <summary>
        /// Each FollowSK entry is emitted DoVal times with a null target list, so it chooses its
        /// own targets, and is tagged with this OnlyId as its source.
        /// </summary>
        private void DoFollowSK() {
            FightDebug.Log(string.Format("{0}释放成功<后续子技能>触发：FollowSK: {1}", AfterSkillConf.Id, AfterSkillConf.FollowSK.Count));
            //后续技能生效
            for (int i = 0; i < AfterSkillConf.FollowSK.Count; i++) {
                FightAfterSkill afterSkill = OwnerRole.GetAfterAtk(AfterSkillConf.FollowSK[i]);
                //效果行动次数判断
                for (int j = 0; j < afterSkill.DoVal; j++) {
                    afterSkill.SourceSkillId = OnlyId;
                    //不需要做再次选择目标 和 过滤目标
                    afterSkill.Emit(null);
                }
            }
        }

        /// <summary>
        /// Emits every SucFollowSK entry at the single given target. EffectSkill is true only while
        /// that Emit runs: a failed Emit clears it here, and a successful one ends in Clear.
        /// </summary>
        private void DoTakeEffectSK(FightRole target)  {
            FightDebug.Log(string.Format("{0}技能效果生效成功触发：SucFollowSK: {1}", AfterSkillConf.Id, AfterSkillConf.SucFollowSK.Count));
            //后续技能生效
            for (int i = 0; i < AfterSkillConf.SucFollowSK.Count; i++) {
                FightAfterSkill afterSkill = OwnerRole.GetAfterAtk(AfterSkillConf.SucFollowSK[i]);
                //效果行动次数判断
                for (int j = 0; j < afterSkill.DoVal; j++) {
                    afterSkill.SourceSkillId = OnlyId;
                    afterSkill.EffectSkill = true;
                    //不需要做再次选择目标 和 过滤目标
                    if (!afterSkill.Emit(new List<FightRole>{ target }))
                        afterSkill.EffectSkill = false;
                }
            }
        }
        /// <summary>
        /// Same as DoTakeEffectSK but with the FailFollowSK list.
        /// </summary>
        private void DoLoseEfficacySK(FightRole target) {
            FightDebug.Log(string.Format("{0}技能效果生效失败触发:FailFollowSK: {1}", AfterSkillConf.Id, AfterSkillConf.FailFollowSK.Count));
            //后续技能生效
            for (int i = 0; i < AfterSkillConf.FailFollowSK.Count; i++) {
                FightAfterSkill afterSkill = OwnerRole.GetAfterAtk(AfterSkillConf.FailFollowSK[i]);
                //效果行动次数判断
                for (int j = 0; j < afterSkill.DoVal; j++) {
                    afterSkill.SourceSkillId = OnlyId;
                    afterSkill.EffectSkill = true;
                    //不需要做再次选择目标 和 过滤目标
                    if (!afterSkill.Emit(new List<FightRole>() { target }))
                        afterSkill.EffectSkill = false;
                }
            }
        }
#endregion
#region Tool
        /// <summary>
        /// Returns null for no source, a self-reference or a passive trigger. If SourceSkillId is a
        /// registered sub-skill OnlyId, it recurses into that sub-skill; otherwise it looks the id
        /// up as a main skill. For example, a follow-up whose source is a child's OnlyId 12017
        /// reaches the child, whose source 1201 resolves in Data.Skills.
        /// </summary>
        public FightSkill GetMainSkill()
        {
            if (SourceSkillId == 0 || SourceSkillId == OnlyId || PassiveId !=0)
                return null;
            FightAfterSkill skill;

            if (OwnerRole.FightBase.TryGetAfterSkill(SourceSkillId, out  skill))
            {
                return skill.GetMainSkill();
            }
            FightSkill skill2;
            if (OwnerRole.Data.Skills.TryGetValue((int)SourceSkillId, out skill2))
            {
                return skill2;
            }
            FightDebug.Error(string.Format("{0}的子技能{1}没有主技能 SourceSkillId ={2}", OwnerRole.Data.UniqueId, AfterSkillConf.Id, SourceSkillId));
            return null;
        }
        /// <summary>
        /// Gives only the immediate parent sub-skill, or null when the source is a main skill id.
        /// </summary>
        public FightAfterSkill GetSourceSkill()
        {
            FightAfterSkill skill;
            if (OwnerRole.FightBase.TryGetAfterSkill(SourceSkillId, out skill))
            {
                return skill;
            }
            return null;
        }

        /// <summary>
        /// Applies the damage correction only when an action exists and FightDps.DpsCommonCheck
        /// accepts this hit.
        /// </summary>
        public void OnDpsRevisi(IDps dps)
        {
            if (DpsRevisiAction == null)
                return;
            if (!FightDps.DpsCommonCheck(dps, this))
                return;
            DpsRevisiAction(dps, this);
        }
        #endregion
        /// <summary>
        /// Resets per-trigger state only; Targets and SourceSkillId are kept until the next
        /// CheckEmit or caller overwrites them.
        /// </summary>
        public virtual void Clear()
        {
            EffectSkill = false;
            EffectValue = 0;
            TriggerPassiveRole = null;
            TriggerPassiveTarget = null;
            PassiveId = 0;
        }
    }
    /// <summary>
    /// Adds nothing beyond the base constructor.
    /// </summary>
    class FightlEffectSkill : FightAfterSkill
    {
        public FightlEffectSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf) { }
    }

}
