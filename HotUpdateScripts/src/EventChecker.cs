/*
 * Filters battle events against conditions parsed from passive-skill or global-event config, and
 * runs a callback when every condition holds. Eventer's On overloads create a checker, call one
 * Init and keep it registered until Off; SetValue supplies FightBase, which the buff, fight-end
 * and AddCon checks read. Before each event the caller fills the public event fields, then Check
 * (called from derived types) runs preCheck, the config checks in OnCheck, then AddConCheck, and
 * finally the handler. Reset always runs last, so event values never carry into the next event.
 * Eventer iterates over a snapshot of its registered checkers.
 */
using cfg.Game;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HotUpdateScripts
{
    /// <summary>
    /// 事件检测
    /// </summary>
    public class EventChecker
    {
        /// <summary>
        /// Position of the main skill, matched by the SkillPos key; Reset restores -1.
        /// </summary>
        public int MainSkillPos = -1;

        /// <summary>
        /// 是否赢
        /// </summary>
        public bool Win = false;

        /// <summary>
        /// 当前检测是From在触发还是Tatget触发
        /// </summary>
        public FightRole From;
        /// <summary>
        /// Event participants matched against FromCheck and TargetCheck config; a null role skips
        /// its check, so an event without that participant passes it.
        /// </summary>
        public FightRole Target;
        /// <summary>
        /// Event payload read by the checks below. Check's final Reset zeroes these fields, so the
        /// caller must set them again for each event before Check.
        /// </summary>
        public int PassiveId;
        public int MainSkillId;
        public int AfterSkillId;
        public int BuffId;
        /// <summary>
        /// 技能和buff效果是否成功释放
        /// </summary>
        public bool Succeed;
        /// <summary>
        /// Buff stack count and its change; the OverlayNumUp key only looks at the sign of
        /// ChangNum.
        /// </summary>
        public int OverlayNum;
        public float DpsValue;
        public float HpChangeValue;
        public int ProType;
        public int ChangNum;
        public float BaseDpsValue;
        public int DpsType;
        /// <summary>
        /// Cast to ModifyHpType for DpsCheck; -1 (the Reset value) makes DpsCheck pass. Before the
        /// first Reset the field is 0, not -1.
        /// </summary>
        public int ModifyHp;

        /// <summary>
        /// Only assigned by SetValue; BuffCheck, FightEndCheck, AddConCheck and IsRoleCheck
        /// dereference it.
        /// </summary>
        protected FightBase FightBase;
        /// <summary>
        /// Run by OnEvent when every check passes; not used when CustomHander is set.
        /// </summary>
        protected Action<ISkill> Hander;

        //自定义事件回调,用完记得移除
        protected Action<EventChecker, ISkill> CustomHander;

        protected FightRole OwnerRole;
        /// <summary>
        /// Optional gate from the passive Init, evaluated before any config check; null counts as
        /// passing.
        /// </summary>
        protected Func<bool> preCheck;

        /// <summary>
        /// Used by IsRoleCheck to resolve the Self, Enemy and Friend role groups.
        /// </summary>
        byte friendSide;
        byte enemySide;
        int selfRid;


        /// <summary>
        /// Each AddCon string becomes its own dictionary and all of them must pass in AddConCheck.
        /// Init appends without clearing, so a second Init adds to the earlier entries.
        /// </summary>
        protected List<Dictionary<string,string>> AddConArgs = new List<Dictionary<string, string>>();
        /// <summary>
        /// Per-category condition maps. Any map an Init does not assign stays empty, and an empty
        /// map makes its check pass.
        /// </summary>
        protected Dictionary<string, string> FromArgs = new Dictionary<string, string>();
        protected Dictionary<string, string> TargetArgs = new Dictionary<string, string>();
        protected Dictionary<string, string> MainSkillArgs = new Dictionary<string, string>();
        protected Dictionary<string, string> PassiveSkillArgs = new Dictionary<string, string>();
        protected Dictionary<string, string> AfterSkillArgs = new Dictionary<string, string>();
        protected Dictionary<string, string> BuffArgs = new Dictionary<string, string>();
        protected Dictionary<string, string> DpsArgs = new Dictionary<string, string>();
        protected Dictionary<string, string> FightEndArgs = new Dictionary<string, string>();
        public FightEventType EventType;
        string log = string.Empty;
        /// <summary>
        /// FightBase has no other assignment here, so call this before events reach BuffCheck,
        /// AddConCheck or FightEndCheck.
        /// </summary>
        public void SetValue(FightBase fightBase,FightEventType eventType)
        {
            FightBase = fightBase;
            EventType = eventType;
        }

        /// <summary>
        /// Custom mode: Check leaves the whole decision to this callback and skips preCheck,
        /// OnCheck and AddConCheck.
        /// </summary>
        public void Init(Action<EventChecker, ISkill> customHander)
        {
            CustomHander = customHander;
            
        }

        /// <summary>
        /// Passive mode: parses the skill's condition strings into key/value maps and takes the
        /// sides from the owner, so role must not be null. PassiveSkillArgs and FightEndArgs stay
        /// empty.
        /// </summary>
        public void Init(SkillPassiveData cfg, Func<bool> preEmitCheck, Action<ISkill> hander, FightRole role)
        {
            foreach (var item in cfg.AddCon)
            {
                AddConArgs.Add(FightUtils.StrToKV(item));
            }
            FromArgs = FightUtils.StrToKV(cfg.FromCheck);
            TargetArgs = FightUtils.StrToKV(cfg.TargetCheck);
            MainSkillArgs = FightUtils.StrToKV(cfg.MainSkillCheck);
            AfterSkillArgs = FightUtils.StrToKV(cfg.AfterSkillCheck);
            BuffArgs = FightUtils.StrToKV(cfg.BuffCheck);
            DpsArgs = FightUtils.StrToKV(cfg.DpsCheck);
            Hander = hander;
            OwnerRole = role;
            preCheck = preEmitCheck;

            friendSide = OwnerRole.Data.Side;
            // The enemy is the other of sides 1 and 2: friendSide 1 gives 2, and any other value
            // gives 1.
            enemySide = (byte)(friendSide == 1 ? 2 :1);
            selfRid = OwnerRole.Data.Rid;
            log = $"被动{cfg.Id}事件{cfg.When}";
        }

        /// <summary>
        /// Global mode: there is no owner role and no preCheck. In AddCon, Friend resolves to side
        /// 1, Enemy to side 2 and Self to roles with Rid 0. DpsArgs stays empty.
        /// </summary>
        public void Init(FightGlobalEventData cfg, Action<ISkill> hander)
        {
            foreach (var item in cfg.AddCon)
            {
                AddConArgs.Add(FightUtils.StrToKV(item));
            }
            FromArgs = FightUtils.StrToKV(cfg.FromCheck);
            TargetArgs = FightUtils.StrToKV(cfg.TargetCheck);
            PassiveSkillArgs = FightUtils.StrToKV(cfg.PassiveCheck);
            MainSkillArgs = FightUtils.StrToKV(cfg.MainSkillCheck);
            AfterSkillArgs = FightUtils.StrToKV(cfg.AfterSkillCheck);
            BuffArgs = FightUtils.StrToKV(cfg.BuffCheck);
            FightEndArgs = FightUtils.StrToKV(cfg.FightEndCheck);
            Hander = hander;
            friendSide = 1;
            enemySide = 2;
            selfRid = 0;
            log = $"全局{cfg.Id}事件{cfg.When}";
        }

        /// <summary>
        /// 事件检测入口
        /// </summary>
        protected void Check(ISkill skill = null)
        {
            //自定义事件入口,自定义事件由外部检测
            if (CustomHander != null)
            {
                // The callback reads the event fields from this checker; they are still set
                // because Reset runs only after it returns.
                CustomHander(this, skill);
            }
            else
            {
                // Short-circuit order is preCheck, then the config checks, then AddCon, so later
                // checks never run once an earlier one fails.
                if ( (preCheck == null || preCheck())
                    && OnCheck() && AddConCheck())
                {
                    OnEvent(skill);
                }
            }
            // Runs whether or not the handler fired, so every event starts from cleared fields.
            Reset();
        }

        /// <summary>
        /// Runs each category in a fixed order and stops at the first failure; virtual so derived
        /// checkers can replace the chain.
        /// </summary>
        protected virtual bool OnCheck()
        {
            if (!FromCheck()) return false;
            if (!TargetCheck()) return false;
            if (!PassiveCheck()) return false;
            if (!MainSkillCheck()) return false;
            if (!AfterSkillCheck()) return false;
            if (!BuffCheck()) return false;
            if (!DpsCheck()) return false;
            return true;
        }

        protected bool FromCheck()
        {
            if (From == null)
                return true;
            FightDebug.Log("FromCheck: From=" + From.Data.UniqueId);
            // Role matching is delegated to FightTarget.RoleCheck, with the owner role as the
            // reference; TargetCheck does the same for Target.
            return FightTarget.RoleCheck(From, FromArgs, OwnerRole);
        }

        protected bool TargetCheck()
        {
            if (Target == null)
                return true;
            FightDebug.Log("TargetCheck: Target=" + Target.Data.UniqueId);

            return FightTarget.RoleCheck(Target, TargetArgs, OwnerRole);
        }

        protected bool PassiveCheck()
        {
            FightDebug.Log($"PassiveCheck: PassiveID={PassiveId}");

            // Blank keys and non-numeric values are skipped and unknown keys are ignored; only
            // PassiveID can fail, when it differs from PassiveId.
            foreach (var kv in PassiveSkillArgs)
            {
                var Key = kv.Key.Trim();
                if (string.IsNullOrEmpty(Key))
                {
                    continue;
                }

                var Value = kv.Value;

                if (!int.TryParse(Value, out int intValue))
                {
                    FightDebug.Error("MainSkillCheck参数格式不对" + Key + "=" + Value);
                    continue;
                }
                switch (Key)
                {
                    case "PassiveID":
                        if (PassiveId != intValue)
                            return false;
                        break;            
                }
            }
            return true;
        }

        protected bool MainSkillCheck()
        {
            FightDebug.Log($"MainSkillCheck: MainSkillID={MainSkillId},MainSkillPos ={MainSkillPos}");

            // Parsed as in PassiveCheck; MainSkillID and SkillPos must each equal the event's
            // value when present. For example, SkillPos=0 fails while MainSkillPos still has the
            // reset value -1.
            foreach (var kv in MainSkillArgs)
            {
                var Key = kv.Key.Trim();
                if (string.IsNullOrEmpty(Key))
                {
                    continue;
                }

                var Value = kv.Value;

                if (!int.TryParse(Value, out int intValue))
                {
                    FightDebug.Error("MainSkillCheck参数格式不对" + Key + "=" + Value);
                    continue;
                }
                switch (Key)
                {
                    case "MainSkillID":
                        if (MainSkillId != intValue)
                            return false;
                        break;
                    case "SkillPos":
                        if (MainSkillPos != intValue)
                            return false;
                        break;
                   
                }
            }
            return true;
        }

        protected bool AfterSkillCheck()
        {
            FightDebug.Log($"AfterSkillCheck： AfterSkillId={AfterSkillId}");

            foreach (var kv in AfterSkillArgs)
            {
                var Key = kv.Key.Trim();
                if (string.IsNullOrEmpty(Key))
                {
                    continue;
                }

                var Value = kv.Value;

                if (!int.TryParse(Value, out int intValue))
                {
                    FightDebug.Error("AfterSkillCheck参数格式不对" + Key + "=" + Value);
                    continue;
                }
                switch (Key)
                {
                    case "SkillID":
                        if (AfterSkillId != intValue)
                            return false;
                        break;
                    case "SkillEffect":
                        // Compares the numeric type of From's after-attack entry for AfterSkillId;
                        // when that lookup returns null the key passes.
                        var effect = From.GetAfterAtk(AfterSkillId);
                        if (effect != null && (int)effect.AfterSkillConf.Type != intValue)
                            return false;
                        break;
                }
            }
            return true;
        }

        protected bool BuffCheck()
        {
            FightDebug.Log($"BuffCheck： BuffId={BuffId}");
            foreach (var kv in BuffArgs)
            {
                var Key = kv.Key.Trim();
                if (string.IsNullOrEmpty(Key))
                {
                    continue;
                }

                var Value = kv.Value;

                // A failed parse is not skipped here: intValue becomes 0, so BuffID=abc requires
                // BuffId 0. BuffType instead compares the raw text.
                int.TryParse(Value, out int intValue);

                switch (Key)
                {
                    case "BuffID":
                        if (BuffId != intValue)
                            return false;
                        break;
                    case "BuffType":
                        var cfg = FightBase.GC.SkillBuff.Get(BuffId);
                        // Compares the enum's ToString with the config text; a missing buff config
                        // passes.
                        if (cfg != null && cfg.BuffType.ToString() != Value)
                            return false;
                        break;
                    case "Effect":
                        var cfgEffect = FightBase.GC.SkillBuff.Get(BuffId);
                        // The number is cast to BuffEffectType and must be among the buff's
                        // effects; a missing buff config passes.
                        if (cfgEffect != null && !cfgEffect.Effect.Contains((BuffEffectType)intValue))
                            return false;
                        break;
                    case "Succ":
                        // Succ=1 requires Succeed to be true; any other number requires it to be
                        // false.
                        if (Succeed != (intValue == 1 ? true : false))
                            return false;
                        break;
                    case "OverlayNum":
                        if (OverlayNum != intValue)
                            return false;
                        break;
                    case "OverlayNumMin":
                        if (OverlayNum > intValue)
                            return false;
                        break;
                    case "OverlayNumMax":
                        if (OverlayNum < intValue)
                            return false;
                        break;
                    case "ChangNum":
                        if (ChangNum != intValue)
                            return false;
                        break;
                    case "OverlayNumUp":
                        // Only the sign of ChangNum matters: 1 rejects a decrease, 0 rejects an
                        // increase, and a ChangNum of 0 passes both.
                        if (intValue == 1 && ChangNum < 0)
                            return false;
                        if (intValue == 0 && ChangNum > 0)
                            return false;
                        break;
                }
            }
            return true;
        }

        protected bool DpsCheck()
        {
            // The last argument to CheckDpsDataCondition is 1 when AfterSkillId is above 0 and 2
            // otherwise.
            if (ModifyHp == -1)
                return true;
            return FightTarget.CheckDpsDataCondition((ModifyHpType)ModifyHp, DpsType, DpsArgs, AfterSkillId > 0 ? 1 : 2);
        }

        protected bool FightEndCheck()
        {
            // Parsed like the other checks. Win=1 needs Win true and Win=0 needs it false; other
            // numbers pass.
            foreach (var kv in FightEndArgs)
            {
                var Key = kv.Key.Trim();
                if (string.IsNullOrEmpty(Key))
                {
                    continue;
                }

                var Value = kv.Value;
                if (!int.TryParse(Value, out int intValue))
                {
                    FightDebug.Error("事件检测参数FightEnd参数格式不对" + Key + "=" + Value);
                    continue;
                }
                switch (Key)
                {
                    case "Win":
                        if (Win && intValue == 0)
                            return false;
                        if (!Win && intValue == 1)
                            return false;
                        break;
                    case "RedDeath":
                        // The death count must exceed the value: RedDeath=2 passes with 3 deaths
                        // and fails with 2. The continue moves on to the next key.
                        if (FightBase.EndCmd.RedDeath > intValue)
                            continue;
                        return false;
                    case "BuleDeath":
                        if (FightBase.EndCmd.buleDeath > intValue)
                            continue;
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Every AddCon entry must pass. An entry with a Self, Enemy or Friend key passes if at
        /// least one role in that group matches it. Any other entry is handed to
        /// FightTarget.CheckCondition.
        /// </summary>
        protected bool AddConCheck()
        {
            if (AddConArgs.Count == 0)
                return true;

            foreach (var pair in AddConArgs)
            {
                if (IsRoleCheck(pair, out var roles))
                {
                    var isMacth = false;
                    foreach (var role in roles)
                    {
                        if(FightTarget.RoleCheck(role, pair, OwnerRole))
                        {
                            isMacth = true;
                            break;
                        }
                    }
                    // If the group found no roles, isMacth stays false and the entry fails.
                    if(!isMacth)
                        return false;
                }
                else if (!FightTarget.CheckCondition(pair, OwnerRole, FightBase))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Scans the keys in dictionary order and uses the first key whose prefix is Self, Enemy or
        /// Friend. Self matches roles by Rid, the others by side. roles stays null and the result
        /// is false when no key has such a prefix.
        /// </summary>
        bool IsRoleCheck(Dictionary<string, string> args, out List<FightRole> roles)
        {       
            roles = null;
            foreach (var kv in args)
            {
                string Key = kv.Key.Trim();
                if (Key.StartsWith("Self"))
                {
                    roles = FightBase.Roles.FindAll(role => role.Data.Rid == selfRid);
                }
                else if (Key.StartsWith("Enemy"))
                {
                    roles = FightBase.Roles.FindAll(role => role.Data.Side == enemySide);
                }
                else if (Key.StartsWith("Friend"))
                {
                    roles = FightBase.Roles.FindAll(role => role.Data.Side == friendSide);
                }

                if(roles != null)
                    return true;
            }
            return false;
        }

        public void OnEvent(ISkill skill )
        {
            // Hander is only set by the two config Init overloads; a checker made by the custom
            // Init has none.
            Hander(skill);
        }

        /// <summary>
        /// Clears the per-event fields and keeps Win, the parsed config and the callbacks. ModifyHp
        /// goes back to -1, which makes DpsCheck pass.
        /// </summary>
        public void Reset()
        {
            From = null;
            Target = null;
            MainSkillId = 0;
            AfterSkillId = 0;
            BuffId = 0;
            Succeed = false;
            OverlayNum = 0;
            DpsValue = 0;
            HpChangeValue = 0;
            ProType = 0;
            ChangNum = 0;
            BaseDpsValue = 0;
            DpsType = 0;
            MainSkillPos = -1;
            ModifyHp = -1;
            PassiveId = 0;
        }
    }

    /// <summary>
    /// 战场的事件系统,所有的技能效果,行为产生事件,会进入到这个事件系统
    /// </summary>
    public class Eventer<T> where T: EventChecker, new()
    {
        /// <summary>
        /// 保持对象池处于注册状态,注册进来的对象池间接被EventChecker持有,不会被GC,所以需要手动结束掉
        /// </summary>
        List<T> listExist = new List<T>();

        /// <summary>
        /// Each On overload creates a new checker, runs the matching Init and keeps it until Off;
        /// the caller keeps the returned checker so it can pass it to Off.
        /// </summary>
        public T On(Action<EventChecker, ISkill> customHander)
        {
            var hander = new T();
            hander.Init(customHander);
            listExist.Add(hander);
            return hander;
        }

        public T On(FightGlobalEventData cfg, Action<ISkill> hander )
        {
            var handEvent = new T();
            handEvent.Init(cfg, hander);
            listExist.Add(handEvent);
            return handEvent;
        }

        public T On(SkillPassiveData cfg, Func<bool> preEmitCheck, Action<ISkill> hander, FightRole role)
        {
            var handEvent = new T();
            handEvent.Init(cfg, preEmitCheck, hander, role);
            listExist.Add(handEvent);
            return handEvent;
        }

        public void Off(EventChecker hander)
        {
            // as T yields null for a checker of another type, Remove does not find it, and the
            // error is logged.
            if (!listExist.Remove(hander as T))
            {
                FightDebug.Error("移除事件失败, 事件列表中不存在该事件, EvntId: " + GetType().Name);
            }
        }

        protected void ForEach(Action<T> action)
        {
            // Iterates a copy so an action may call On or Off; enumerating listExist while it
            // changes would throw.
            var _list = new List<T>();
            _list.AddRange(listExist);
            foreach (var handler in _list)
            {
                action(handler);
            }
        }
    }
}
