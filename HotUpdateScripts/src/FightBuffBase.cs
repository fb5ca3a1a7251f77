/*
 * Base class for fight buffs: it holds stacking and duration state, runs the lifecycle hooks and
 * records its event registrations so they can all be dropped together. Init registers events
 * before running subclass init. Activate first undoes the last effect through Restore, then
 * recomputes EffectNum and applies the effect again. All duration changes pass through
 * SetDuration, which ends the buff at zero unless Round was set to -1, and otherwise calls
 * SyncData(2). End restores, calls OnEnd, unregisters every recorded checker, then calls Clear.
 */
using System;
using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 战斗中Buff的基类 提供事件监听
    /// </summary>
    public class FightBuffBase : ISkill //buff生成的技能
    {
        /// <summary>
        /// Filled only by the two Register helpers and emptied by UnRegisterAllEvents.
        /// </summary>
        private List<EventChecker> events = new List<EventChecker>(); //buff经过的事件

        public int OverlapNum = 0; //Buff叠加次数
        public int BufParNum = 1; //每次生效临时参数
        public int AfterSkillId; //回合回调技能ID
        /// <summary>
        /// Rounds OverlapNum / BufParNum to the nearest integer, e.g. 3/2 → 1.5 + 0.5 → 2 and 1/2 →
        /// 1.
        /// </summary>
        public int EffectNum; //效果伤害倍数 =(int)(OverlapNum * 1f / BufParNum + 0.5f);

        protected int Duration; //buff的生效数量
        /// <summary>
        /// Only this setter changes AlwaysExist. The duration helpers below write Duration
        /// directly, so they never make a buff permanent or non-permanent.
        /// </summary>
        public int Round { get => Duration; set {
                AlwaysExist = value == -1;
                Duration = value;
            }
        }  //Buff生效的回合数 永久生效为-1
        public bool AlwaysExist { get; private set; } //是否永久

        public virtual FightRole FromRole { get; set; } //施加者

        #region 执行
        /// <summary>
        /// 初始化
        /// </summary>
        public virtual void Init()
        {
            AddEventer();
            OnInit();
        }
        /// <summary>
        /// 子类初始化
        /// </summary>
        public virtual void OnInit() { }

        /// <summary>
        /// 激活buff
        /// </summary>
        /// param用于绑定技能临时传参
        public virtual void Activate(float param=0)
        {
            // Restore runs first so re-activating replaces the previous effect instead of stacking
            // on top of it.
            Restore();
            EffectNum =(int)(OverlapNum * 1f / BufParNum + 0.5f);
            // A zero param, including the default, calls the parameterless overload; any other
            // value calls OnActivate(float).
            if (param == 0f) OnActivate();
            else OnActivate(param);
        }
        /// <summary>
        /// 子类激活
        /// </summary>
        /// <param name="param"></param>
        public virtual void OnActivate(float param) { }
        public virtual void OnActivate() { }
        /// <summary>
        /// 还原buff上次影响
        /// </summary>
        protected virtual void Restore() { }
        /// <summary>
        /// 子类结束
        /// </summary>
        protected virtual void OnEnd(ISkill skill) { }

        /// <summary>
        /// 结束buff
        /// </summary>
        public void End(ISkill skill = null)
        {
            // Effects are undone before OnEnd runs and before the event checkers are released.
            Restore();
            OnEnd(skill);
            UnRegisterAllEvents();
            Clear();
        }

        public virtual void Clear()
        { }
        #endregion
        #region 持续时间的处理
        /// <summary>
        /// 增加持续时间
        /// </summary>
        public int AddDuration(int pVal = 1)
        {
            // Example: Duration 2 with pVal 1 becomes 3, then SetDuration syncs it.
            Duration += pVal;
            SetDuration(Duration);
            return Duration;
        }

        /// <summary>
        /// 减少持续时间
        /// </summary>
        public int MinusDuration(int pVal = 1)
        {
            Duration -= pVal;
            // Clamps at zero, e.g. Duration 1 minus 3 gives 0, which ends a non-permanent buff.
            if (Duration < 0) Duration = 0;
            SetDuration(Duration);
            return Duration;
        }

        public int SetDuration(int newVal)
        {
            Duration = newVal;
            // Only an exact zero ends the buff, and a permanent buff (Round -1) survives reaching
            // zero.
            if (Duration == 0 && !AlwaysExist)
            {
                End();
            }
            else
            {
                SyncData(2);
            }
            return Duration;
        }
        #endregion

        #region 事件侦听
        public virtual void SyncData(int operate) {}
        protected virtual void AddEventer() { }

        /// <summary>
        /// 注册其他方法
        /// </summary>
        protected EventChecker Register(FightEventType type, Action<EventChecker, ISkill> hander)
        {
            // A null checker is not recorded and is returned to the caller as null.
            var check = OwnerRole.FightBase.Eventer.Register(type, hander);
            if (check == null) return null;
            events.Add(check);
            return check;
        }

        /// <summary>
        /// 注册通过技能进行的事件
        /// </summary>
        protected EventChecker Register(SkillPassiveData cfg, Func<bool> preEmitCheck, Action<ISkill> hander, FightRole role)
        {
            var check = OwnerRole.FightBase.Eventer.Register(cfg, preEmitCheck, hander, role);
            if (check == null) return null;
            events.Add(check);
            return check;
        }

        /// <summary>
        /// 取消其他事件注册
        /// </summary>
        /// <param name="checker"></param>
        protected void UnRegister(EventChecker checker)
        {
            OwnerRole.FightBase.Eventer.UnRegister(checker);
        }

        /// <summary>
        /// 取消所有事情注册
        /// </summary>
        protected void UnRegisterAllEvents()
        {
            foreach (var e in events)
            {
                OwnerRole.FightBase.Eventer.UnRegister(e);
            }
            // Clearing the list means a second End has nothing left to unregister.
            events.Clear();
        }
        #endregion
    }
}
