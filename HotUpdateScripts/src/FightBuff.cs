/*
 * Runs one buff on its owner role through its life: Init sets up event listeners, sends the
 * trigger effects when the config asks for it on add, then calls OnInit. Activate stores the
 * fight's total round before the base activation runs. OnEnd calls OnPreEnd, takes the buff out of
 * the owner's BuffStore and sends a removal sync. Clear then emits the shield-end and buff-end
 * events. SyncData sends icon, health and shield messages to the client through FightBase.SendCmd.
 * Health and shield messages go only when a subclass overrides NeedHpSync or NeedShieldSync, and
 * subclasses fill in the empty hooks for rounds, hits, healing, added buffs and death.
 */
using System.Collections.Generic;
using System.Linq;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// buff
    /// </summary>
    public class FightBuff: FightBuffBase
    {
        /// <summary>
        /// Set once in the constructor from the shared counter, so buffs created one after another
        /// get 1, 2, 3 and so on; it goes to the client as gid to tell instances of the same buff
        /// id apart.
        /// </summary>
        public long GId { get; private set; }

        /// <summary>
        /// Static, so all FightBuff instances share it, and nothing in this class resets it between
        /// fights.
        /// </summary>
        static long id = 0;

        //血量千分比的属性（监控血量相关属性的变化）
        protected List<PropertyType> HpPropertys = new List<PropertyType>()
        {
            PropertyType.Hp, //固定血量
            PropertyType.MaxHpPer, //最大血量百分比
            PropertyType.AddShieldPer, //给目标附加【自身血量】%的护盾
            PropertyType.AddShieldLostHp, //给目标附加【自身已损失生命】%的护盾
            PropertyType.AddShieldMaxHp, //给目标附加【自身最大生命】%的护盾
            PropertyType.LostHpAddPhyPerFix, //受到伤害，每损失最大生命值【百分比】%，物理免伤固定值
            PropertyType.LostHpAddMagicPerFix, //受到伤害，每损失最大生命值【百分比】%，法术免伤固定值
            PropertyType.LostHpAddDmgPerFix, //受到伤害，每损失最大生命值【百分比】%，全免伤固定值
        };
        /// <summary>
        /// Must be set before Init, Activate or SyncData run, since each of them reads it without a
        /// null check.
        /// </summary>
        public SkillBuffData BuffConf; //buff配置

        /// <summary>
        /// Filled in by Activate from the owner's FightBase.TotalRound.
        /// </summary>
        public int AddRound; //添加时的回合数

        public int EffectAmplify; //效果倍数计数

        public FightBuff()
        {
            // The counter goes up before it is read, so the first buff gets GId 1, not 0.
            id++;
            GId = id;
        }

        /// <summary>
        /// Deals a precise hit (DmgType 2) with this buff as its source, so the hit never sets the
        /// buff off again. skipFromBuffs leaves out the attacker's bonuses, for a hit made from one
        /// that already had them. Returns whether the hit was valid.
        /// </summary>
        protected bool PreciseHit(FightRole from, FightRole to, float dmg, bool skipFromBuffs)
        {
            DpsData dpsData = new DpsData();
            dpsData.DmgType = 2;
            dpsData.from = from;
            dpsData.to = to;
            dpsData.SourceSkill = this;
            dpsData.BreakFromBuffCheck = skipFromBuffs;
            dpsData.BaseDmg = dmg;
            // DmgFormulas works on this same DpsData object, and Valid is read back from it
            // afterwards.
            FightDps.DmgFormulas(dpsData);
            return dpsData.Valid;
        }

        /// <summary>
        /// For the owner's after-skill hit on an enemy: damage * stacks * args[0] / 1000. Any other
        /// hit, or no args, gives 0.
        /// </summary>
        protected float OwnHitShare(EventChecker checker, ISkill skill)
        {
            FightRole target = checker.Target;
            // Rids are compared rather than role objects; a target on the owner's own side,
            // including the owner itself, gives 0.
            if (!(skill is FightAfterSkill) || BuffConf.EffectArgu.Count == 0 || checker.From == null || checker.From.Data.Rid != OwnerRole.Data.Rid
                || target == null || target.Data.Side == OwnerRole.Data.Side)
                return 0;
            // Example: DpsValue 200, EffectNum 3 and EffectArgu[0] 500 give 200 * 3 * 0.5 = 300;
            // dividing by 1000f keeps the fraction.
            return checker.DpsValue * EffectNum * (BuffConf.EffectArgu[0] / 1000f);
        }

        //初始化 事件监听
        public override void Init()
        {
            // Listeners are added first, then the add-time effect is sent, then OnInit runs for
            // the subclass.
            AddEventer();
            OnAdd();
            OnInit();
        }

        protected virtual void OnAdd()
        {
            // An AddTrigger of 0 means no client effect is sent when the buff is added.
            if (BuffConf.AddTrigger == 0) return;
            SendExtraEffect();
        }

        /// <summary>
        /// 激活buff
        /// </summary>
        public override void Activate(float param=0)
        {
            FightDebug.Log($"{this.OwnerRole.Data.UniqueId}添加buff成功ID={BuffConf.Id}类型={BuffConf.BuffType} OverlapNum={OverlapNum} Round={Round}");
            // Recorded before base.Activate, so the round is already stored when the base logic
            // runs.
            this.AddRound = OwnerRole.FightBase.TotalRound;
            base.Activate(param);
        }
        /// <summary>
        /// 同步buff数据
        /// </summary>
        public override void SyncData(int operate)
        {
            // Buffs with no icon send no icon message, but the health and shield checks below
            // still run.
            if (!string.IsNullOrEmpty(BuffConf.BuffIcon))
            {
                //增加或减少buff效果显示
                var msg = new ComMondifyBuff();
                msg.to = OwnerRole.Data.Rid;
                msg.gid = this.GId;
                msg.buffId = this.BuffConf.Id;
                // Buffs that always exist show their stack count, and the others show their
                // remaining Duration.
                msg.overlapNum = this.AlwaysExist? OverlapNum : Duration;
                msg.operate = operate; //1-添加 0-移除 2-效果刷新
                OwnerRole.FightBase.SendCmd(msg);
            }
            // Sends current HP, MaxHP and SealMaxHp so the client can redraw the bar directly.
            if (NeedHpSync())
            {
                //血量改变(倒竖大拇指)
                var msg = new ComModifyHealth();
                msg.to = OwnerRole.Data.Rid;
                msg.nhp = OwnerRole.HP;
                msg.mhp = OwnerRole.MaxHP;
                msg.sealHp = OwnerRole.SealMaxHp;
                msg.hideDmg = true; //1-直接显示最终血量和最大血量，不会有飘字
                OwnerRole.FightBase.SendCmd(msg);
            }


            if (NeedShieldSync())
            {
                //盾的改版
                var msg = new ComShieldInfo();
                msg.rid = OwnerRole.Data.Rid;
                // The cast to int drops any fraction of the shield value.
                msg.curValue = (int)OwnerRole.GetProperty(PropertyType.Shield).Scalar;
                OwnerRole.FightBase.SendCmd(msg);
            }
        }
        /// <summary>
        /// 当结束前发生 先于移除Buff 和 清理动画
        /// </summary>
        protected virtual void OnPreEnd(ISkill skill) { }

        protected override void OnEnd(ISkill skill)
        {
            // OnPreEnd runs while the buff is still in the owner's BuffStore and before the client
            // is told to remove it.
            OnPreEnd(skill);
            FightDebug.Log($"{OwnerRole.Data.UniqueId} 准备移除Buff：{BuffConf.Id}类型={BuffConf.BuffType} ");
            OwnerRole.Data.BuffStore.RemoveBuff(this);
            // Operate 0 tells the client the buff was removed.
            SyncData(0);
        }

        public override void Clear()
        {
            base.Clear();
            // The shield-end event goes out before the buff-end event, and only from buffs that
            // report NeedShieldSync.
            if (NeedShieldSync()) OwnerRole.FightBase.Eventer.OnShieldEnd.Emit(OwnerRole, BuffConf.Id, this);
            OwnerRole.FightBase.Eventer.OnBuffEnd.Emit(OwnerRole, BuffConf.Id, this);
        }

        #region 客户端效果发送
        /// <summary>
        /// 额外效果触发抛出
        /// </summary>
        public void SendExtraEffect()
        {
            // The two messages are checked separately, so a buff may send neither, one or both.
            if (!string.IsNullOrEmpty(BuffConf.TriggerEffect))
            {
                var msg = new ComBuffEffect();
                msg.rid = OwnerRole.Data.Rid;
                msg.buffId = BuffConf.Id;
                OwnerRole.FightBase.SendCmd(msg);
            }
            if (!string.IsNullOrEmpty(BuffConf.TriggerAnim))
            {
                var msg = new ComExtraEffect();
                msg.from = OwnerRole.Data.Rid;
                msg.aniName = BuffConf.TriggerAnim;
                msg.id = BuffConf.Id;
                msg.target = new int[] { OwnerRole.Data.Rid };
                OwnerRole.FightBase.SendCmd(msg);
            }
        }
        #endregion

        #region 判断
        /// <summary>
        /// 必须满足任一buff
        /// </summary>
        public bool IsConformBuff(int id)
        {
            // Matching is done by FightUtils against this buff's config.
            return FightUtils.IsConformBuff(id, BuffConf);
        }

        /// <summary>
        /// Buff结束发生结果，同步数据
        /// </summary>
        public virtual bool NeedHpSync()
        {
            // Defaults to false, so only overriding buffs send a health update in SyncData.
            return false;
        }

        /// <summary>
        /// Buff结束发生结果，通知客户端盾的情况
        /// </summary>
        /// <returns></returns>
        public virtual bool NeedShieldSync()
        {
            // Defaults to false, so only overriding buffs send shield messages and the shield-end
            // event.
            return false;
        }
        #endregion

        #region 事件触发逻辑
        /// <summary>
        /// The hooks below do nothing by default, so a subclass overrides only the events it reacts
        /// to.
        /// </summary>
        public virtual void OnRoundStart() { }

        public virtual void OnCritDecide(DpsData dps) { }

        public virtual void OnAttackCheck(DpsData dps) { }

        public virtual void OnBeHitCheck(DpsData dps) { }

        public virtual void OnBaseDmgCalculated(DpsData dps) { }

        public virtual void OnReceiveDamage(DpsData dps) { }

        public virtual void OnTreCheck(TreData data) { }

        public virtual void OnBeTreCheck(TreData data) { }

        public virtual void OnAddBuff(BuffDps dps) { }

        public virtual void OnBeAddBuff(BuffDps dps) { }

        public virtual void OnAddShield(BuffDps dps) { }

        public virtual void OnDead(ISkill skill) { }

        /// <summary>
        /// 执行逻辑
        /// </summary>
        public virtual void ExecuteLogic(ISkill skill) { }
        #endregion

        #region Buff关联的方法


        //当前Buff能否生效（sence v2自定义结界）
        ///<summary>
        ///当被加buff的buff生效时
        ///</summary>
        public virtual bool OnCheckDisable(FightBuff buff) { return false; }

        ///<summary>
        ///当被加buff的技能将要使用时
        ///</summary>
        public virtual bool OnCheckDisable(FightAfterSkill skill) { return false; }
        #endregion
    }

}
