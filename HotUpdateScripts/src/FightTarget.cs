using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// Picks sub-skill targets and evaluates the key=value condition groups of the config (Where,
    /// AddCon, FromCheck, TargetCheck, DpsCheck, RevisiCondition). Blank and unknown keys pass.
    /// A role key may carry a Self, Friend or Enemy prefix, which also requires that relation to
    /// the owner: "EnemyHpLess=300" is an enemy below 300 per mille of its max HP.
    /// </summary>
    public static class FightTarget
    {
        static readonly string[] Relations = { "Self", "Friend", "Enemy" };

        /// <summary>
        /// Returns whether the sub-skill may fire and its targets, never a null list. From picks the
        /// pool (alive roles unless From asks for dead ones), Where's groups without a relation
        /// prefix filter it, Order sorts it and Limit, when above 0, keeps the first Limit roles.
        /// The passed list is the source skill's targets and may be null.
        /// </summary>
        public static (bool, List<FightRole>) GetAfterSkillTarget(FightAfterSkill skill, List<FightRole> target)
        {
            if (skill == null) return (false, new List<FightRole>());
            FightRole owner = skill.OwnerRole;
            if (!Where(owner.FightBase.Roles, owner, skill.Where)) return (false, new List<FightRole>());
            List<FightRole> result = FromPool(skill, target);
            foreach (var group in skill.Where)
                if (!IsRelationGroup(group)) result = result.FindAll(r => RoleCheck(r, group, owner));
            result = Sort(result, skill.AfterSkillConf.Order, owner.FightBase);
            int limit = skill.AfterSkillConf.Limit;
            if (limit > 0 && result.Count > limit) result.RemoveRange(limit, result.Count - limit);
            return (true, result);
        }

        /// <summary>
        /// Every group must hold. A group with a Self/Friend/Enemy key holds when some role fits it
        /// (alive roles only, unless the group has an Alive key); any other group is checked by
        /// CheckCondition. A null or empty list passes.
        /// </summary>
        public static bool Where(List<FightRole> roles, FightRole owner, List<Dictionary<string, string>> where)
        {
            if (where == null) return true;
            foreach (var group in where)
            {
                if (IsRelationGroup(group))
                {
                    bool anyState = group.Keys.Any(k => StripRelation(k.Trim(), out _) == "Alive");
                    if (roles == null || !roles.Exists(r => (anyState || IsAlive(r)) && RoleCheck(r, group, owner)))
                        return false;
                }
                else if (!CheckCondition(group, owner, owner?.FightBase)) return false;
            }
            return true;
        }

        /// <summary>
        /// Role keys, read on the role: Self/Friend/Enemy alone (the relation holds, or not for 0),
        /// Alive, Boss, Captain, Control (1 or 0), HpLess/HpMore (HP per mille of max, strict),
        /// Buff/NoBuff (an id for FightUtils.IsConformBuff), Race, Pos, Side, HeroID, MonsterID,
        /// ProMore/ProLess ("type:value"), AttrThan (a property type the owner has more of). A value
        /// that cannot be read, or AttrThan with no owner, passes. Empty args pass; no role fails.
        /// </summary>
        public static bool RoleCheck(FightRole role, Dictionary<string, string> args, FightRole owner)
        {
            if (args == null || args.Count == 0) return true;
            if (role == null) return false;
            foreach (var kv in args)
            {
                string value = (kv.Value ?? string.Empty).Trim();
                string key = StripRelation(kv.Key.Trim(), out string relation);
                // A bare Self/Friend/Enemy key asks for the relation (its absence for value 0).
                if (relation != null && IsRelated(role, owner, relation) != (key.Length > 0 || value != "0"))
                    return false;
                if (key.Length > 0 && !RoleKey(role, key, value, owner)) return false;
            }
            return true;
        }

        static bool RoleKey(FightRole role, string key, string value, FightRole owner)
        {
            bool flag = value != "0";
            bool isInt = int.TryParse(value, out int v);
            switch (key)
            {
                case "Alive": return IsAlive(role) == flag;
                case "Boss": return role.Data.IsBoss == flag;
                case "Captain": return role.Data.Captain == flag;
                case "Control": return HasBuff(role, FightUtils.IsLimitTypeBuff) == flag;
                case "HeroID": return role.Data.HeroID == value;
                case "ProMore": return ComparePro(role, value, 1);
                case "ProLess": return ComparePro(role, value, -1);
                case "AttrThan": return owner == null || !TryProperty(value, out PropertyType pt)
                        || owner.GetProperty(pt).Scalar > role.GetProperty(pt).Scalar;
            }
            if (!isInt) return true;
            switch (key)
            {
                case "HpLess": return HpPer(role) < v;
                case "HpMore": return HpPer(role) > v;
                case "Buff": return HasBuff(role, conf => FightUtils.IsConformBuff(v, conf));
                case "NoBuff": return !HasBuff(role, conf => FightUtils.IsConformBuff(v, conf));
                case "Race": return role.Data.Race == v;
                case "Pos": return role.Data.Pos == v;
                case "Side": return role.Data.Side == v;
                case "MonsterID": return role.Data.MonsterID == v;
                default: return true;
            }
        }

        /// <summary>
        /// Fight keys with integer values: Round, RoundMin, RoundMax (TotalRound equal, at least, at
        /// most), Wave, OwnerRound (the owner's own action count), BattleType, and AliveFriendMin,
        /// AliveFriendMax, AliveEnemyMin, AliveEnemyMax (alive roles on the owner's side or the
        /// other; with no owner, side 1 is the friend side). Empty args pass.
        /// </summary>
        public static bool CheckCondition(Dictionary<string, string> args, FightRole owner, FightBase fightBase)
        {
            if (args == null || args.Count == 0) return true;
            fightBase = fightBase ?? owner?.FightBase;
            if (fightBase == null) return true;
            int side = owner != null ? owner.Data.Side : 1;
            foreach (var kv in args)
            {
                if (!int.TryParse(kv.Value, out int v)) continue;
                bool ok;
                switch (kv.Key.Trim())
                {
                    case "Round": ok = fightBase.TotalRound == v; break;
                    case "RoundMin": ok = fightBase.TotalRound >= v; break;
                    case "RoundMax": ok = fightBase.TotalRound <= v; break;
                    case "Wave": ok = fightBase.CurrentWave == v; break;
                    case "OwnerRound": ok = owner == null || owner.OwnerRound == v; break;
                    case "BattleType": ok = (int)fightBase.BattleType == v; break;
                    case "AliveFriendMin": ok = AliveCount(fightBase, side, true) >= v; break;
                    case "AliveFriendMax": ok = AliveCount(fightBase, side, true) <= v; break;
                    case "AliveEnemyMin": ok = AliveCount(fightBase, side, false) >= v; break;
                    case "AliveEnemyMax": ok = AliveCount(fightBase, side, false) <= v; break;
                    default: ok = true; break;
                }
                if (!ok) return false;
            }
            return true;
        }

        /// <summary>
        /// Damage keys with integer values: ModifyHp (ModifyHpType), DpsType (0 normal, 1 full, 2
        /// half) and DpsSource (kind: 1 from a sub-skill, 2 otherwise). Empty args pass.
        /// </summary>
        public static bool CheckDpsDataCondition(ModifyHpType modifyHpType, int dpsType, Dictionary<string, string> args, int kind)
        {
            if (args == null) return true;
            foreach (var kv in args)
            {
                if (!int.TryParse(kv.Value, out int v)) continue;
                switch (kv.Key.Trim())
                {
                    case "ModifyHp": if ((int)modifyHpType != v) return false; break;
                    case "DpsType": if (dpsType != v) return false; break;
                    case "DpsSource": if (kind != v) return false; break;
                }
            }
            return true;
        }

        /// <summary>
        /// The pool named by From (AferSkillFromType), in Roles order. Enemies under Dormancy are
        /// left out of the side-wide pools; the chosen target is the side's last selected target.
        /// </summary>
        static List<FightRole> FromPool(FightAfterSkill skill, List<FightRole> target)
        {
            FightRole owner = skill.OwnerRole;
            FightBase fb = owner.FightBase;
            byte side = owner.Data.Side;
            int chosenRid = fb.GetLastSeletTarget(side);
            FightRole chosen = fb.Roles.Find(r => r.Data.Rid == chosenRid);
            List<FightRole> source = SourceTargets(skill, target);
            Predicate<FightRole> friend = r => IsAlive(r) && r.Data.Side == side;
            Predicate<FightRole> enemy = r => IsAlive(r) && r.Data.Side != side && r.CanBeAfterSkillSelect();
            switch ((AferSkillFromType)skill.AfterSkillConf.From)
            {
                case AferSkillFromType.All: return fb.Roles.FindAll(r => friend(r) || enemy(r));
                case AferSkillFromType.Friend: return fb.Roles.FindAll(friend);
                case AferSkillFromType.Enemy: return fb.Roles.FindAll(enemy);
                case AferSkillFromType.Self: return Single(owner);
                case AferSkillFromType.PlayerChoose: return Single(chosen);
                case AferSkillFromType.FriendExceptSelf: return fb.Roles.FindAll(r => friend(r) && r != owner);
                case AferSkillFromType.EnemyExceptChoose: return fb.Roles.FindAll(r => enemy(r) && r != chosen);
                case AferSkillFromType.FriendExceptChoose: return fb.Roles.FindAll(r => friend(r) && r != chosen);
                case AferSkillFromType.TriggerPassiveFrom: return Single(skill.TriggerPassiveRole);
                case AferSkillFromType.SourceSkillTarget: return source.FindAll(IsAlive);
                case AferSkillFromType.ExceptSourceSkillTargetFriend: return fb.Roles.FindAll(r => friend(r) && !source.Contains(r));
                case AferSkillFromType.ExceptSourceSkillTargetEnemy: return fb.Roles.FindAll(r => enemy(r) && !source.Contains(r));
                case AferSkillFromType.TriggerPassiveTarget: return Single(skill.TriggerPassiveTarget);
                case AferSkillFromType.FriendDead: return fb.Roles.FindAll(r => !IsAlive(r) && r.Data.Side == side);
                case AferSkillFromType.FriendIncludeDead: return fb.Roles.FindAll(r => r.Data.Side == side);
                case AferSkillFromType.LastAttakMe:
                    return Single(fb.Roles.Find(r => owner.LastAttacks.Count > 0 && r.Data.Rid == owner.LastAttacks.Last()));
                default: return new List<FightRole>();
            }
        }

        /// <summary>
        /// The source's targets: the passed list, else the source sub-skill's Targets, else (for a
        /// main skill's child) the previous child's targets held in CurChildTargets.
        /// </summary>
        static List<FightRole> SourceTargets(FightAfterSkill skill, List<FightRole> target)
        {
            if (target != null) return target;
            FightAfterSkill source = skill.GetSourceSkill();
            if (source != null) return source.Targets ?? new List<FightRole>();
            if (skill.SourceSkillId > 0 && skill.SourceSkillId <= int.MaxValue
                && skill.OwnerRole.Data.Skills.TryGetValue((int)skill.SourceSkillId, out FightSkill main))
                return main.CurChildTargets;
            return new List<FightRole>();
        }

        /// <summary>
        /// Stable sort by the Order keys in config order ("key=1" is descending, else ascending):
        /// Rand (a draw from FightBase.Rand per role, in list order), HpPer, Pos, or a property type
        /// name or number. Unknown keys are skipped.
        /// </summary>
        static List<FightRole> Sort(List<FightRole> roles, string order, FightBase fb)
        {
            if (string.IsNullOrEmpty(order) || roles.Count < 2) return roles;
            IOrderedEnumerable<FightRole> sorted = null;
            foreach (string part in order.Split(','))
            {
                string[] kv = part.Split('=');
                string key = kv[0].Trim();
                bool desc = kv.Length > 1 && kv[1].Trim() == ((int)EOrderType.Desc).ToString();
                Func<FightRole, float> by;
                if (key == "Rand")
                {
                    var draws = roles.Select(r => (float)fb.Rand(1, 1000000)).ToList();
                    by = r => draws[roles.IndexOf(r)];
                }
                else if (key == "HpPer") by = r => HpPer(r);
                else if (key == "Pos") by = r => r.Data.Pos;
                else if (key.Length > 0 && TryProperty(key, out PropertyType pt)) by = r => r.GetProperty(pt).Scalar;
                else continue;
                if (sorted == null) sorted = desc ? roles.OrderByDescending(by) : roles.OrderBy(by);
                else sorted = desc ? sorted.ThenByDescending(by) : sorted.ThenBy(by);
            }
            return sorted == null ? roles : sorted.ToList();
        }

        static string StripRelation(string key, out string relation)
        {
            relation = Relations.FirstOrDefault(p => key.StartsWith(p));
            return relation == null ? key : key.Substring(relation.Length);
        }

        static bool IsRelationGroup(Dictionary<string, string> group) =>
            group.Keys.Any(k => Relations.Any(p => k.Trim().StartsWith(p)));

        static bool IsRelated(FightRole role, FightRole owner, string relation)
        {
            int side = owner != null ? owner.Data.Side : 1;
            if (relation == "Self") return owner != null && role.Data.Rid == owner.Data.Rid;
            return relation == "Friend" ? role.Data.Side == side : role.Data.Side != side;
        }

        static bool IsAlive(FightRole role) => role.Data.ALive;
        static List<FightRole> Single(FightRole role) =>
            role != null && IsAlive(role) ? new List<FightRole> { role } : new List<FightRole>();
        static int HpPer(FightRole role) => role.MaxHP > 0 ? (int)(role.HP * 1000L / role.MaxHP) : 0;
        static int AliveCount(FightBase fb, int side, bool friend) =>
            fb.Roles.Count(r => IsAlive(r) && (r.Data.Side == side) == friend);
        static bool HasBuff(FightRole role, Func<SkillBuffData, bool> match) =>
            role.Data.BuffStore.GetBuffListByFilter(b => match(b.BuffConf)).Count > 0;
        static bool TryProperty(string text, out PropertyType type) => Enum.TryParse(text.Trim(), out type);

        static bool ComparePro(FightRole role, string value, int sign)
        {
            string[] parts = value.Split(':');
            if (parts.Length != 2 || !TryProperty(parts[0], out PropertyType pt) || !float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float v))
                return true;
            return role.GetProperty(pt).Scalar.CompareTo(v) * sign > 0;
        }
    }
}
