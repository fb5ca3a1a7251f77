/*
 * Routes the registration and removal of fight event listeners to one event object per
 * FightEventType, all held by a single FightEventer built around one FightBase. Each of the three
 * Register overloads switches on an event type and hands the handler to the matching instance's On
 * method, along with config, pre-emit check and role where given. It then calls SetValue on the
 * returned EventChecker with the FightBase and that type. UnRegister takes such a checker and
 * switches on its EventType to call Off on the matching instance. Firing is not routed here: each
 * public field exposes its own Emit, and the parameters differ per event.
 */
using System;
using cfg.Game;
using GameProto;

namespace HotUpdateScripts
{
    public class FightEventer
    {
        /// <summary>
        /// The fight this eventer serves. It is assigned only in the constructor and passed to
        /// every checker that a Register overload creates, through SetValue.
        /// </summary>
        private FightBase FightBase;
        /// <summary>
        /// Each field holds its own instance, created along with the eventer. The four switches
        /// below map each listed FightEventType to the field of the same name. Adding an event
        /// therefore means adding a field, an enum value and a case in all four switches; a case
        /// missed in UnRegister leaves that checker attached.
        /// </summary>
        public OnFightStart OnFightStart = new OnFightStart();
        public OnRoundStart OnRoundStart = new OnRoundStart();
        public OnSkillStart OnSkillStart = new OnSkillStart();

        /// <summary>
        /// OnPreDamage is also the base class of OnNormalDmg, OnLostHold, OnCriCal,
        /// OnCalcDmgEffect, OnDeathDmg and OnKill. Those six take whatever On, Off and Emit members
        /// OnPreDamage defines, but each field is a separate instance.
        /// </summary>
        public OnPreDamage OnPreDamage = new OnPreDamage();
        public OnPreAddBuff OnPreAddBuff = new OnPreAddBuff();
        public OnPreRemoveBuff OnPreRemoveBuff = new OnPreRemoveBuff();
        public OnPreTre OnPreTre = new OnPreTre();

        /// <summary>
        /// OnNormalDmg, OnLostHold, OnCriCal, OnCalcDmgEffect and OnDeathDmg are OnPreDamage
        /// subclasses with no members of their own. OnLostShield has its own checker, which stores
        /// the lost shield amount in DpsValue.
        /// </summary>
        public OnNormalDmg OnNormalDmg = new OnNormalDmg();
        public OnLostHold OnLostHold = new OnLostHold();
        public OnCriCal OnCriCal = new OnCriCal();
        public OnUnderStand OnUnderStand = new OnUnderStand();
        public OnCalcDmgEffect OnCalcDmgEffect = new OnCalcDmgEffect();
        public OnLostShield OnLostShield = new OnLostShield();
        public OnDeathDmg OnDeathDmg = new OnDeathDmg();

        /// <summary>
        /// OnKill also derives from OnPreDamage, and OnAddBuffEnd derives from OnRemoveBuffEnd.
        /// Adding a buff and removing one therefore report the same fields (roles, buff id, success
        /// flag, after-skill id, overlay count, skill), but through separate instances.
        /// </summary>
        public OnKill OnKill = new OnKill();
        public OnDamage OnDamage = new OnDamage();
        public OnTreEnd OnTreEnd = new OnTreEnd();
        public OnRemoveBuffEnd OnRemoveBuffEnd = new OnRemoveBuffEnd();
        public OnAddBuffEnd OnAddBuffEnd = new OnAddBuffEnd();
        public OnSkillEnd OnSkillEnd = new OnSkillEnd();
        public OnRoundEnd OnRoundEnd = new OnRoundEnd();
        public OnShieldEnd OnShieldEnd = new OnShieldEnd();
        public OnCurHpChange OnCurHpChange = new OnCurHpChange();
        public OnRoleProChange OnRoleProChange = new OnRoleProChange();
        public OnFightEnd OnFightEnd = new OnFightEnd();
        public OnWaitInputSkill OnWaitInputSkill = new OnWaitInputSkill();
        public OnBuffOverlayNumChange OnBuffOverlayNumChange = new OnBuffOverlayNumChange();
        public OnCleanSkillExecute OnCleanSkillExecute = new OnCleanSkillExecute();
        public OnStealBuffEnd OnStealBuffEnd = new OnStealBuffEnd();
        public OnRebirthEnd OnRebirthEnd = new OnRebirthEnd();
        public OnShiftBuffEnd OnShiftBuffEnd = new OnShiftBuffEnd();
        public OnAddShieldEnd OnAddShieldEnd = new OnAddShieldEnd();
        public OnBuffEnd OnBuffEnd = new OnBuffEnd();
        public OnDrawActValue OnDrawActValue = new OnDrawActValue();
        public OnEnchantBossBuffChanged OnEnchantBossBuffChanged = new OnEnchantBossBuffChanged();
        public OnPassiveTrigger OnPassiveTrigger = new OnPassiveTrigger();
        
        /// <summary>
        /// Field initializers run before this body, so every event instance already exists when the
        /// fight is stored.
        /// </summary>
        public FightEventer(FightBase fightBase)
        {
            FightBase = fightBase;
        }

        /// <summary>
        /// 注册
        /// </summary>
        public EventChecker Register(FightEventType type, Action<EventChecker, ISkill> customHander)
        {
            // Null is the failure signal; only a matched case replaces it with a real checker.
            EventChecker checker = null;

            // Unlike the other two overloads, the handler here is typed to take the EventChecker
            // as well as an ISkill, and no config or role is passed to On.
            switch (type)
            {
                // None has no event instance. It falls through to the logged failure below, and
                // the caller gets null.
                case FightEventType.None:
                    break;
                case FightEventType.OnFightStart:
                    // Every event class listed must offer an On overload taking an Action of
                    // EventChecker and ISkill, either its own or one inherited from its base.
                    checker = OnFightStart.On(customHander);
                    break;
                case FightEventType.OnRoundStart:
                    checker = OnRoundStart.On(customHander);
                    break;
                case FightEventType.OnSkillStart:
                    checker = OnSkillStart.On(customHander);
                    break;
                case FightEventType.OnPreDamage:
                    checker = OnPreDamage.On(customHander);
                    break;
                case FightEventType.OnPreAddBuff:
                    checker = OnPreAddBuff.On(customHander);
                    break;
                case FightEventType.OnPreRemoveBuff:
                    checker = OnPreRemoveBuff.On(customHander);
                    break;
                case FightEventType.OnPreTre:
                    checker = OnPreTre.On(customHander);
                    break;
                case FightEventType.OnNormalDmg:
                    checker = OnNormalDmg.On(customHander);
                    break;
                case FightEventType.OnLostHold:
                    checker = OnLostHold.On(customHander);
                    break;
                case FightEventType.OnCriCal:
                    checker = OnCriCal.On(customHander);
                    break;
                case FightEventType.OnUnderStand:
                    checker = OnUnderStand.On(customHander);
                    break;
                case FightEventType.OnCalcDmgEffect:
                    checker = OnCalcDmgEffect.On(customHander);
                    break;
                case FightEventType.OnLostShield:
                    checker = OnLostShield.On(customHander);
                    break;
                case FightEventType.OnDeathDmg:
                    checker = OnDeathDmg.On(customHander);
                    break;
                case FightEventType.OnKill:
                    checker = OnKill.On(customHander);
                    break;
                case FightEventType.OnDamage:
                    checker = OnDamage.On(customHander);
                    break;
                case FightEventType.OnTreEnd:
                    checker = OnTreEnd.On(customHander);
                    break;
                case FightEventType.OnRemoveBuffEnd:
                    checker = OnRemoveBuffEnd.On(customHander);
                    break;
                case FightEventType.OnAddBuffEnd:
                    checker = OnAddBuffEnd.On(customHander);
                    break;
                case FightEventType.OnSkillEnd:
                    checker = OnSkillEnd.On(customHander);
                    break;
                case FightEventType.OnRoundEnd:
                    checker = OnRoundEnd.On(customHander);
                    break;
                case FightEventType.OnShieldEnd:
                    checker = OnShieldEnd.On(customHander);
                    break;
                case FightEventType.OnCurHpChange:
                    checker = OnCurHpChange.On(customHander);
                    break;
                case FightEventType.OnRoleProChange:
                    checker = OnRoleProChange.On(customHander);
                    break;
                case FightEventType.OnFightEnd:
                    checker = OnFightEnd.On(customHander);
                    break;
                case FightEventType.OnWaitInputSkill:
                    checker = OnWaitInputSkill.On(customHander);
                    break;
                case FightEventType.OnBuffOverlayNumChange:
                    checker = OnBuffOverlayNumChange.On(customHander);
                    break;
                case FightEventType.OnCleanSkillExecute:
                    checker = OnCleanSkillExecute.On(customHander);
                    break;
                case FightEventType.OnStealBuffEnd:
                    checker = OnStealBuffEnd.On(customHander);
                    break;
                case FightEventType.OnRebirthEnd:
                    checker = OnRebirthEnd.On(customHander);
                    break;
                case FightEventType.OnShiftBuffEnd:
                    checker = OnShiftBuffEnd.On(customHander);
                    break;
                case FightEventType.OnAddShieldEnd:
                    checker = OnAddShieldEnd.On(customHander);
                    break;
                case FightEventType.OnBuffEnd:
                    checker = OnBuffEnd.On(customHander);
                    break;
                case FightEventType.OnDrawActValue:
                    checker = OnDrawActValue.On(customHander);
                    break;
                case FightEventType.OnEnchantBossBuffChanged:
                    checker = OnEnchantBossBuffChanged.On(customHander);
                    break;
                case FightEventType.OnPassiveTrigger:
                    checker = OnPassiveTrigger.On(customHander);
                    break;
                // Values with no case are treated like None.
                default:
                    break;
            }

            // SetValue runs only after On has returned a checker. It ties that checker to this
            // eventer's fight and to the requested event type.
            if (checker != null)
            {
                checker.SetValue(FightBase, type);
            }
            else
            {
                // Logs "register event {type} failed" and returns null. Callers must test for null
                // before keeping or unregistering the result, because UnRegister reads the
                // checker's EventType without a guard.
                FightDebug.Error($"注册事件{type}失败");
            }

            // The returned checker is the handle that UnRegister takes back.
            return checker;
        }
        /// <summary>
        /// 注册
        /// </summary>
        public EventChecker Register(FightGlobalEventData cfg, Action<ISkill> hander)
        {
            // Follows the same flow as the first overload, but keyed by cfg.When instead of a
            // separate type argument.
            EventChecker checker = null;

            // The whole FightGlobalEventData goes to On with the handler, and the handler takes
            // only an ISkill.
            switch (cfg.When)
            {
                case FightEventType.None:
                    break;
                case FightEventType.OnFightStart:
                    // Every event class listed must accept On with a FightGlobalEventData and an
                    // Action of ISkill, directly or through its base class.
                    checker = OnFightStart.On(cfg, hander);
                    break;
                case FightEventType.OnRoundStart:
                    checker = OnRoundStart.On(cfg, hander);
                    break;
                case FightEventType.OnSkillStart:
                    checker = OnSkillStart.On(cfg, hander);
                    break;
                case FightEventType.OnPreDamage:
                    checker = OnPreDamage.On(cfg, hander);
                    break;
                case FightEventType.OnPreAddBuff:
                    checker = OnPreAddBuff.On(cfg, hander);
                    break;
                case FightEventType.OnPreRemoveBuff:
                    checker = OnPreRemoveBuff.On(cfg, hander);
                    break;
                case FightEventType.OnPreTre:
                    checker = OnPreTre.On(cfg, hander);
                    break;
                case FightEventType.OnNormalDmg:
                    checker = OnNormalDmg.On(cfg, hander);
                    break;
                case FightEventType.OnLostHold:
                    checker = OnLostHold.On(cfg, hander);
                    break;
                case FightEventType.OnCriCal:
                    checker = OnCriCal.On(cfg, hander);
                    break;
                case FightEventType.OnUnderStand:
                    checker = OnUnderStand.On(cfg, hander);
                    break;
                case FightEventType.OnCalcDmgEffect:
                    checker = OnCalcDmgEffect.On(cfg, hander);
                    break;
                case FightEventType.OnLostShield:
                    checker = OnLostShield.On(cfg, hander);
                    break;
                case FightEventType.OnDeathDmg:
                    checker = OnDeathDmg.On(cfg, hander);
                    break;
                case FightEventType.OnKill:
                    checker = OnKill.On(cfg, hander);
                    break;
                case FightEventType.OnDamage:
                    checker = OnDamage.On(cfg, hander);
                    break;
                case FightEventType.OnTreEnd:
                    checker = OnTreEnd.On(cfg, hander);
                    break;
                case FightEventType.OnRemoveBuffEnd:
                    checker = OnRemoveBuffEnd.On(cfg, hander);
                    break;
                case FightEventType.OnAddBuffEnd:
                    checker = OnAddBuffEnd.On(cfg, hander);
                    break;
                case FightEventType.OnSkillEnd:
                    checker = OnSkillEnd.On(cfg, hander);
                    break;
                case FightEventType.OnRoundEnd:
                    checker = OnRoundEnd.On(cfg, hander);
                    break;
                case FightEventType.OnShieldEnd:
                    checker = OnShieldEnd.On(cfg, hander);
                    break;
                case FightEventType.OnCurHpChange:
                    checker = OnCurHpChange.On(cfg, hander);
                    break;
                case FightEventType.OnRoleProChange:
                    checker = OnRoleProChange.On(cfg, hander);
                    break;
                case FightEventType.OnFightEnd:
                    checker = OnFightEnd.On(cfg, hander);
                    break;
                case FightEventType.OnWaitInputSkill:
                    checker = OnWaitInputSkill.On(cfg, hander);
                    break;
                case FightEventType.OnBuffOverlayNumChange:
                    checker = OnBuffOverlayNumChange.On(cfg, hander);
                    break;
                case FightEventType.OnCleanSkillExecute:
                    checker = OnCleanSkillExecute.On(cfg, hander);
                    break;
                case FightEventType.OnStealBuffEnd:
                    checker = OnStealBuffEnd.On(cfg, hander);
                    break;
                case FightEventType.OnRebirthEnd:
                    checker = OnRebirthEnd.On(cfg, hander);
                    break;
                case FightEventType.OnShiftBuffEnd:
                    checker = OnShiftBuffEnd.On(cfg, hander);
                    break;
                case FightEventType.OnAddShieldEnd:
                    checker = OnAddShieldEnd.On(cfg, hander);
                    break;
                case FightEventType.OnBuffEnd:
                    checker = OnBuffEnd.On(cfg, hander);
                    break;
                case FightEventType.OnDrawActValue:
                    checker = OnDrawActValue.On(cfg, hander);
                    break;
                case FightEventType.OnEnchantBossBuffChanged:
                    checker = OnEnchantBossBuffChanged.On(cfg, hander);
                    break;
                case FightEventType.OnPassiveTrigger:
                    checker = OnPassiveTrigger.On(cfg, hander);
                    break;
                default:
                    break;
            }

            if (checker != null)
            {
                // SetValue receives cfg.When, the same value the switch used, so the type given to
                // the checker matches the instance whose On produced it.
                checker.SetValue(FightBase, cfg.When);
            }
            else
            {
                // A cfg.When of None, or one with no case, ends here with a logged error and a
                // null result.
                FightDebug.Error($"注册事件{cfg.When}失败");
            }

            return checker;
        }
        /// <summary>
        /// 注册
        /// </summary>
        public EventChecker Register(SkillPassiveData cfg, Func<bool> preEmitCheck, Action<ISkill> hander, FightRole role)
        {
            // Registers a passive skill's listener. Besides the handler, it passes preEmitCheck
            // and the owning role to On, and it routes on cfg.When like the global-data overload.
            EventChecker checker = null;

            // preEmitCheck is forwarded unchanged to On; this method never calls it.
            switch (cfg.When)
            {
                case FightEventType.None:
                    break;
                case FightEventType.OnFightStart:
                    // The same four arguments go to every event's On, so each listed event class
                    // needs an On overload taking SkillPassiveData, a Func of bool, an Action of
                    // ISkill and a FightRole, whether its own or inherited.
                    checker = OnFightStart.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnRoundStart:
                    checker = OnRoundStart.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnSkillStart:
                    checker = OnSkillStart.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnPreDamage:
                    checker = OnPreDamage.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnPreAddBuff:
                    checker = OnPreAddBuff.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnPreRemoveBuff:
                    checker = OnPreRemoveBuff.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnPreTre:
                    checker = OnPreTre.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnNormalDmg:
                    checker = OnNormalDmg.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnLostHold:
                    checker = OnLostHold.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnCriCal:
                    checker = OnCriCal.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnUnderStand:
                    checker = OnUnderStand.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnCalcDmgEffect:
                    checker = OnCalcDmgEffect.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnLostShield:
                    checker = OnLostShield.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnDeathDmg:
                    checker = OnDeathDmg.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnKill:
                    checker = OnKill.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnDamage:
                    checker = OnDamage.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnTreEnd:
                    checker = OnTreEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnRemoveBuffEnd:
                    checker = OnRemoveBuffEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnAddBuffEnd:
                    checker = OnAddBuffEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnSkillEnd:
                    checker = OnSkillEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnRoundEnd:
                    checker = OnRoundEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnShieldEnd:
                    checker = OnShieldEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnCurHpChange:
                    checker = OnCurHpChange.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnRoleProChange:
                    checker = OnRoleProChange.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnFightEnd:
                    checker = OnFightEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnWaitInputSkill:
                    checker = OnWaitInputSkill.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnBuffOverlayNumChange:
                    checker = OnBuffOverlayNumChange.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnCleanSkillExecute:
                    checker = OnCleanSkillExecute.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnStealBuffEnd:
                    checker = OnStealBuffEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnRebirthEnd:
                    checker = OnRebirthEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnShiftBuffEnd:
                    checker = OnShiftBuffEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnAddShieldEnd:
                    checker = OnAddShieldEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnBuffEnd:
                    checker = OnBuffEnd.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnDrawActValue:
                    checker = OnDrawActValue.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnEnchantBossBuffChanged:
                    checker = OnEnchantBossBuffChanged.On(cfg, preEmitCheck,hander, role);
                    break;
                case FightEventType.OnPassiveTrigger:
                    checker = OnPassiveTrigger.On(cfg, preEmitCheck,hander, role);
                    break;
                default:
                    break;
            }

            if (checker != null)
            {
                checker.SetValue(FightBase, cfg.When);
            }
            else
            {
                // As in the other overloads, failure is only logged and no exception is thrown. A
                // caller that ignores the null result ends up with no listener for this passive.
                FightDebug.Error($"注册事件{cfg.When}失败");
            }

            return checker;
        }

        /// <summary>
        /// Reverses Register by calling Off on the instance chosen by the checker's EventType. The
        /// checker must not be null, because EventType is read directly. An EventType of None, or
        /// one with no case, is ignored without any log, unlike in Register.
        /// </summary>
        public void UnRegister(EventChecker checker)
        {
            // The routing relies on EventType naming the instance whose On produced this checker;
            // otherwise Off is called on a different instance.
            switch (checker.EventType)
            {
                case FightEventType.None:
                    break;
                case FightEventType.OnFightStart:
                    OnFightStart.Off(checker);
                    break;
                case FightEventType.OnRoundStart:
                    OnRoundStart.Off(checker);
                    break;
                case FightEventType.OnSkillStart:
                    OnSkillStart.Off(checker);
                    break;
                case FightEventType.OnPreDamage:
                    OnPreDamage.Off(checker);
                    break;
                case FightEventType.OnPreAddBuff:
                    OnPreAddBuff.Off(checker);
                    break;
                case FightEventType.OnPreRemoveBuff:
                    OnPreRemoveBuff.Off(checker);
                    break;
                case FightEventType.OnPreTre:
                    OnPreTre.Off(checker);
                    break;
                case FightEventType.OnNormalDmg:
                    OnNormalDmg.Off(checker);
                    break;
                case FightEventType.OnLostHold:
                    OnLostHold.Off(checker);
                    break;
                case FightEventType.OnCriCal:
                    OnCriCal.Off(checker);
                    break;
                case FightEventType.OnUnderStand:
                    OnUnderStand.Off(checker);
                    break;
                case FightEventType.OnCalcDmgEffect:
                    OnCalcDmgEffect.Off(checker);
                    break;
                case FightEventType.OnLostShield:
                    OnLostShield.Off(checker);
                    break;
                case FightEventType.OnDeathDmg:
                    OnDeathDmg.Off(checker);
                    break;
                case FightEventType.OnKill:
                    OnKill.Off(checker);
                    break;
                case FightEventType.OnDamage:
                    OnDamage.Off(checker);
                    break;
                case FightEventType.OnTreEnd:
                    OnTreEnd.Off(checker);
                    break;
                case FightEventType.OnRemoveBuffEnd:
                    OnRemoveBuffEnd.Off(checker);
                    break;
                case FightEventType.OnAddBuffEnd:
                    OnAddBuffEnd.Off(checker);
                    break;
                case FightEventType.OnSkillEnd:
                    OnSkillEnd.Off(checker);
                    break;
                case FightEventType.OnRoundEnd:
                    OnRoundEnd.Off(checker);
                    break;
                case FightEventType.OnShieldEnd:
                    OnShieldEnd.Off(checker);
                    break;
                case FightEventType.OnCurHpChange:
                    OnCurHpChange.Off(checker);
                    break;
                case FightEventType.OnRoleProChange:
                    OnRoleProChange.Off(checker);
                    break;
                case FightEventType.OnFightEnd:
                    OnFightEnd.Off(checker);
                    break;
                case FightEventType.OnWaitInputSkill:
                    OnWaitInputSkill.Off(checker);
                    break;
                case FightEventType.OnBuffOverlayNumChange:
                    OnBuffOverlayNumChange.Off(checker);
                    break;
                case FightEventType.OnCleanSkillExecute:
                    OnCleanSkillExecute.Off(checker);
                    break;
                case FightEventType.OnStealBuffEnd:
                    OnStealBuffEnd.Off(checker);
                    break;
                case FightEventType.OnRebirthEnd:
                    OnRebirthEnd.Off(checker);
                    break;
                case FightEventType.OnShiftBuffEnd:
                    OnShiftBuffEnd.Off(checker);
                    break;
                case FightEventType.OnAddShieldEnd:
                    OnAddShieldEnd.Off(checker);
                    break;
                case FightEventType.OnBuffEnd:
                    OnBuffEnd.Off(checker);
                    break;
                case FightEventType.OnDrawActValue:
                    OnDrawActValue.Off(checker);
                    break;
                case FightEventType.OnEnchantBossBuffChanged:
                    OnEnchantBossBuffChanged.Off(checker);
                    break;
                case FightEventType.OnPassiveTrigger:
                    OnPassiveTrigger.Off(checker);
                    break;
                default:
                    break;
            }
        }

        public void Clear()
        {
        }
    }
}
