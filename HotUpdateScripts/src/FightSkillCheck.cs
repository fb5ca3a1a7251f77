/*
 * Validates skill configuration tables loaded in FightBase.GC and collects readable error lines.
 * AllSkillCheck clears ErrorSkills and runs MainSkillCheck on every main skill. MainSkillCheck
 * clears the shared StringBuilder, checks its own fields, then calls AfterSkillCheck for each
 * child, which adds argument checks from CheckAfterSkillArgu and follower checks from
 * AfterSkillFollowCheck. All of these append to the same static builder, and MainSkillCheck turns
 * a non-empty builder into one ErrorSkills entry tagged with the main skill id. Because the
 * builder and the list are static, calls must not run concurrently or interleave.
 */
using System.Collections.Generic;
using cfg.Game;
using System.Text;

namespace HotUpdateScripts
{
    public class FightSkillCheck
    {
         /// <summary>
         /// Returned by reference from AllSkillCheck, so a later AllSkillCheck or AllBuffCheck
         /// empties a list the caller still holds.
         /// </summary>
         private static List<string> ErrorSkills = new List<string>();

        /// <summary>
        /// Collects the messages for the main skill being checked. Only MainSkillCheck clears or
        /// flushes it, so output from a direct AfterSkillCheck call reaches ErrorSkills only
        /// through the next MainSkillCheck.
        /// </summary>
        static StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Effect types that build on another child skill. They may not be direct children of a
        /// main skill, and as followers they need a parent from dmgEffectTypes;
        /// ADD_STATE_SGNEE_BY_SGER has its own rule instead.
        /// </summary>
        static List<SkillEffectType> appendEffectTypes = new List<SkillEffectType>()
        {
            SkillEffectType.DECREASE_GENERATE_RAGE_DELTA,
            SkillEffectType.SUB_HEAL,
            SkillEffectType.SUB_HEAL_BY_PRO,
            SkillEffectType.INCREASE_CRIT,
            SkillEffectType.INCREASE_GENERATE_RAGE_DELTA,
            SkillEffectType.HEAL_SUB_HP,
            SkillEffectType.HEAL_SUB_HP_BY_PRO,
            SkillEffectType.CHANGE_STATE_PROCESS,
            SkillEffectType.ADD_STATE_SGNEE_BY_SGER,
            SkillEffectType.GENERATE_TIMES
        };
        /// <summary>
        /// Parent types that may carry a follower from appendEffectTypes.
        /// </summary>
        static List<SkillEffectType> dmgEffectTypes = new List<SkillEffectType>()
        {
            SkillEffectType.DIRECT_DAMGE,
            SkillEffectType.PHYSICAL_DAMAGE_RATIO,
            SkillEffectType.HARVEST_EFFECT,
            SkillEffectType.INCREASE_ATTR_EACH_TIME
        };

        /// <summary>
        /// Each main skill adds at most one line, so the number of entries equals the number of
        /// failing main skills.
        /// </summary>
        public static List<string> AllSkillCheck()
        {
            ErrorSkills.Clear();
            var list = FightBase.GC.SkillAtk.DataList;
            foreach (var item in list)
            {   
                MainSkillCheck(item);
            }
            return ErrorSkills;
        }

        public static void MainSkillCheck(SkillAtkData skillAtk)
        {
            sb.Clear();
            // Type must be 0 to 4 and Target 0 to 2; Type 5 with Target 3 puts both messages into
            // the same line.
            if(skillAtk.Type  <0 || skillAtk.Type >4)
            {
                sb.Append("Type值错误只能是0-4,");
            }
            if (skillAtk.Target < 0 || skillAtk.Target > 2)
            {
                sb.Append("Target值错误只能是0-2,");
            }
            // Types 0 and 1 also need a non-empty Act.
            if((skillAtk.Type == 0 || skillAtk.Type == 1) && string.IsNullOrEmpty(skillAtk.Act))
            {
                sb.Append("当Type为0或者1的时候,Act不能为空");
            }
            List<int> ChildSkillIds = skillAtk.ChildSkill.Id;
            if (ChildSkillIds.Count == 0)
            {
                sb.Append("ChildSkill不能为空");
            }
            else
            {
                for (int i = 0; i < ChildSkillIds.Count; i++)
                {
                    int id = ChildSkillIds[i];
                    // A missing child, or one with an append type, is reported and skipped, so
                    // AfterSkillCheck runs only for existing children that are not append types.
                    var cfg = FightBase.GC.SkillAfteratk.GetOrDefault(id);
                    if (cfg == null)
                    {
                        sb.Append("子技能" + id + "配置不存在");
                        continue;
                    }
                    if (appendEffectTypes.Contains(cfg.Type))
                    {
                        sb.Append($"子技能{id}的效果类型{cfg.Type}是基于其他子技能不能填在主技能里");
                        continue;
                    }
                    // Only the first child's From value is range-checked; any value above 7 is
                    // reported.
                    if (i == 0)
                    {
                        if(cfg.From > 7)
                        {
                            sb.Append($"第一个子技能{id}的选敌目标不能小于7");
                        }
                    }
                    AfterSkillCheck(cfg);
                }
            }
            // Produces one entry per failing main skill, prefixed with its id; the messages are
            // joined in the order they were appended.
            if (sb.Length > 0)
            {
                ErrorSkills.Add($"主技能ID={skillAtk.Id}:" + sb.ToString() );
            }
        }

        public static void AfterSkillCheck(SkillAfteratkData skillAfteratk)
        {
            // Argument errors are appended but do not stop the self-reference and follower checks.
            if (!CheckAfterSkillArgu(skillAfteratk, out var errorLog)) 
            {
                sb.Append(errorLog);
            }
            // A child that names itself in any follow list is reported, and the method returns
            // without checking its followers. Only direct self-reference is tested; the followers'
            // own lists are not walked.
            if(skillAfteratk.FollowSK.Contains(skillAfteratk.Id) 
                || skillAfteratk.SucFollowSK.Contains(skillAfteratk.Id)
                || skillAfteratk.FailFollowSK.Contains(skillAfteratk.Id))
            {
                sb.Append($"子技能{skillAfteratk.Id}的 释放成功后续子技能,效果生效或者效果失败后续子技能都不能填自己，会造成死循环");
                return;
            }
           
            AfterSkillFollowCheck(skillAfteratk, skillAfteratk.FollowSK, "释放成功后续");
            AfterSkillFollowCheck(skillAfteratk, skillAfteratk.SucFollowSK,  "效果生效后续");
            AfterSkillFollowCheck(skillAfteratk, skillAfteratk.FailFollowSK, "效果失败后续");
        }

        /// <summary>
        /// Checks each follower only by comparing its type with the parent's type; the followers'
        /// arguments and follow lists are not validated here.
        /// </summary>
        private static void AfterSkillFollowCheck(SkillAfteratkData skillAfteratk, List<int> skills, string content) 
        {
            foreach (var id in skills)
            {
                var cfg = FightBase.GC.SkillAfteratk.GetOrDefault(id);
                if (cfg == null)
                {
                    sb.Append($"子技能{skillAfteratk.Id} {content}子技能 {id}配置不存在");
                    continue;
                }

                // ADD_STATE_SGNEE_BY_SGER is also in appendEffectTypes, but its only allowed
                // parent is INCREASE_STATE_DURATION, which is not a damage type. Both branches
                // continue, so the generic rule below never reports it. Under
                // INCREASE_STATE_DURATION it passes; under DIRECT_DAMGE it is reported.
                if(cfg.Type == SkillEffectType.ADD_STATE_SGNEE_BY_SGER)
                {
                    if (skillAfteratk.Type != SkillEffectType.INCREASE_STATE_DURATION)
                    {
                        sb.Append($"子技能{skillAfteratk.Id} {content}子技能 {id} 的类型{cfg.Type}只能配在SkillEffectType ={SkillEffectType.INCREASE_STATE_DURATION}的子技能后");
                        continue;
                    }
                    else
                    {
                        continue;
                    }
                }

                // Other append types need a damage parent: a HEAL_SUB_HP follower passes under
                // DIRECT_DAMGE and is reported under ADD_STATE.
                if (appendEffectTypes.Contains(cfg.Type))
                {
                    if (!dmgEffectTypes.Contains(skillAfteratk.Type))
                    {
                        sb.Append($"子技能{skillAfteratk.Id} {content}子技能 {id} 的类型{cfg.Type}只能配在伤害类型的的子技能后");
                        continue;
                    }
                }

            }
        }

        /// <summary>
        /// Validates argu by effect type and stops at the first problem, returning false with a
        /// single message. Types without a case pass with an empty errorLog.
        /// </summary>
        public static bool CheckAfterSkillArgu(SkillAfteratkData skillAfteratk, out string errorLog)
        {
            errorLog = string.Empty;
            var argu = skillAfteratk.Argu;
            switch (skillAfteratk.Type)
            {
                case SkillEffectType.DIRECT_DAMGE:
                case SkillEffectType.INCREASE_STATE_DURATION:
                case SkillEffectType.PHYSICAL_DAMAGE_RATIO:
                case SkillEffectType.INCREASE_ATTR_EACH_TIME:
                case SkillEffectType.DECREASE_ATTR_EACH_TIME:
                case SkillEffectType.INCREASE_DAMAGE_RATIO:
                    // Values come in groups of three and an empty list is allowed: 0 or 6 values
                    // pass, 4 fail.
                    if (argu.Count % 3 != 0 && argu.Count > 0)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1} [属性来源][属性类型][属性值] 3个参数一组", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.PASSIVE_SKILL:
                    // Exactly three values, and the first must name an existing passive skill.
                    if (argu.Count != 3)
                    { 
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1} [passiveId][回合数][CD] 3个参数一组", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    var passiveConf = FightBase.GC.SkillPassive.GetOrDefault(argu[0]);
                    if (passiveConf == null)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，参数1的被动技能{1}配置不存在", skillAfteratk.Id, argu[0]);
                        return false;
                    }
                    break;
                case SkillEffectType.ADD_STATE:
                    // Exactly four values, and the first must be an existing buff id.
                    if (argu.Count != 4)
                    {
                        errorLog = $"子技能效果参数配置错误 ID={skillAfteratk.Id},AddBuff类型参数[buffid,概率,层数,回合数]";
                        return false;
                    }
                    if (!HasBuff(argu[0]))
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，参数1的buffID={1}配置不存在", skillAfteratk.Id, argu[0]);
                        return false;
                    }
                    break;
                case SkillEffectType.CLEAN_STATE:
                   break;
                case SkillEffectType.IMMUNITY_RANDOM_CONTROL_EFFECT:
                    break;
                case SkillEffectType.REMOVE_STATE_BY_PROB:
                    // At least three values; any further values are not checked.
                    if (argu.Count < 3)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1}[BUFF效果:/BUFFID:][移除数量-1为所有][移除成功概率][层数]4个参数", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.TRANFORM_STATE_TO_ENEMY:
                    break;
                case SkillEffectType.STEAL_STATE:
                    if (argu.Count < 3)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1}[BUFF效果类型][单个目标偷取数量-1为所有][所有目标偷取数量-1为所有]3个参数", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.TRANFORM_STATES_TO_ENEMY_BY_COUNT:
                case SkillEffectType.TRANFORM_STATE_TO_SELF_BY_COUNT:
                    if (argu.Count < 2)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1}[BUFF效果类型][转嫁数量-1为所有]2个参数", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.INCREASE_HARM_STATE:
                case SkillEffectType.REDUCE_HARM_STATE:
                case SkillEffectType.DISPELLABLE_STATUS_REBOUND:
                    if (argu.Count != 1)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1}[千分数]1个参数一组", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.REVIVE:
                case SkillEffectType.REPLACE_DEAD_HERO:
                    // Pairs, but a single value also passes because of Count > 1: 1, 2 and 4
                    // values pass, 3 fail.
                    if (argu.Count % 2 != 0 && argu.Count > 1)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1}[技能编号][cd]2个参数一组", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.HARVEST_EFFECT:
                case SkillEffectType.INCREASE_CRIT:
                    // Groups of three, with a single value allowed: 1 and 3 values pass, 2 and 4
                    // fail.
                    if (argu.Count % 3 != 0 && argu.Count > 1)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1} [属性来源][属性类型][属性值] 3个参数一组第一组为最大伤害限制", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.ADD_AFTERSKILL:
                    break;
                case SkillEffectType.CHANGE_STATE_PROCESS:
                    if (argu.Count < 5)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1},[buffid,概率,层数,回合数,取值千分数]最少五个参数", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.ADD_AFTERSKILL_WHEN_HURT:
                    break;
                case SkillEffectType.ADD_STATE_SGNEE_BY_SGER:
                    // Exactly five values, and the first must be an existing buff.
                    if (argu.Count != 5)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1},[buffid, 概率, 层数, 回合数, 取值千分数]最少五个参数", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    if (!HasBuff(argu[0]))
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1},第一个参数对应的buffID={2}配置不存在", skillAfteratk.Id, skillAfteratk.Type, argu[0]);
                        return false;
                    }
                    break;
                case SkillEffectType.INCREASE_GENERATE_RAGE_DELTA:
                case SkillEffectType.DECREASE_GENERATE_RAGE_DELTA:
                case SkillEffectType.GENERATE_TIMES:
                case SkillEffectType.KEEP_ALIVE_HARVEST:
                    // At least one value; any extras are not checked.
                    if (argu.Count < 1)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1},[千分数]最少1个参数", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.HEAL_SUB_HP:
                case SkillEffectType.SUB_HEAL:
                    if (argu.Count % 3 != 0 && argu.Count > 1)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1} [属性来源][属性类型][属性值] 3个参数一组", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.HEAL_SUB_HP_BY_PRO:
                case SkillEffectType.SUB_HEAL_BY_PRO:
                    // Groups of four, with a single value allowed: 1, 4 and 8 values pass, 2 and 5
                    // fail.
                    if (argu.Count % 4 != 0 && argu.Count > 1)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1} [属性来源][转化属性类型][属性类型][属性值] 3个参数一组", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.CHECK_INCREASE_STATE_DURATION:
                    // Six values, with the buff id in third place at argu[2].
                    if (argu.Count != 6)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1},参数[buff效果类型][千分比][buffid,概率,层数,回合数]6个参数", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    if (!HasBuff(argu[2]))
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1},第3个参数对应的buffID={2}配置不存在", skillAfteratk.Id, skillAfteratk.Type, argu[2]);
                        return false;
                    }
                    break;
                case SkillEffectType.CHECK_RANDOM_BUFF:
                    errorLog = string.Format("子技能{0}效果参数还没确定，效果类型={1}", skillAfteratk.Id, skillAfteratk.Type);
                    return false;
                case SkillEffectType.INCREASE_GENERATE_TIMES:
                    if (argu.Count != 1)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1},[千分数]1个参数", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.PHYSICAL_COUNTER_DAMAGE:
                    if (argu.Count != 1)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1},[千分数]1个参数", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    break;
                case SkillEffectType.TRIGGERS_SUBSKILL:
                    if (argu.Count == 0)
                    {
                        errorLog = string.Format("子技能{0}效果参数不对，效果类型={1},[子技能Id]最少一个参数", skillAfteratk.Id, skillAfteratk.Type);
                        return false;
                    }
                    // Every value must be an existing child skill. The first missing one is
                    // reported with its 1-based position, so argu {101, 999} with 999 missing
                    // reports position 2.
                    for (int i = 0; i < argu.Count; i++)
                    {
                        var subId = argu[i];
                        if (!HasAfterSkill(subId))
                        {
                            errorLog = string.Format("子技能{0}效果参数不对，效果类型={1},第{2}个参数{3}对应的子技能未配置", skillAfteratk.Id, skillAfteratk.Type, i + 1, subId);
                            return false;
                        }
                    }
                    break;
            }
            return true;
        }


        /// <summary>
        /// 检测Buff Id 是否存在
        /// </summary>
        /// <param name="buffId"></param>
        /// <returns></returns>
        static bool HasBuff(int buffId)
        {
            // A null lookup counts as a missing buff.
            return FightBase.GC.SkillBuff.GetOrDefault(buffId) != null;
        }

        static bool HasAfterSkill(int afterSkillId)
        {
            return FightBase.GC.SkillAfteratk.GetOrDefault(afterSkillId) != null;
        }

        public static void AllBuffCheck()
        {
            // Shares ErrorSkills with AllSkillCheck, so this also empties results that
            // AllSkillCheck returned earlier.
            ErrorSkills.Clear();
            var list = FightBase.GC.SkillBuff.DataList;
            foreach (var item in list)
            {
                BuffCheck(item);
            }
        }

        public static void BuffCheck(SkillBuffData buff)
        {
            
        }

        public static void PassiveCheck(SkillPassiveData passive)
        {
            
        }
    }
}
