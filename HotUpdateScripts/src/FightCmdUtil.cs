/*
 * Converts battle commands to and from protobuf bytes using protobuf-net. GetBattleCmd wraps a
 * command object in a BattleCmd, taking the CmdType from the object's class name and the payload
 * from ProtoSerialize. The typed PasreCmd and the switch-based PasreCmd reverse this with
 * ProtoDeSerialize. The switch is the way back when the class is known only from cmdtype at run
 * time. A command class round-trips only if it has a matching E-prefixed CmdType name and a case
 * in that switch.
 */
using GameProto;
using System;
using System.IO;

namespace HotUpdateScripts
{
    public class FightCmdUtil
    {
        /// <summary>
        /// Writes obj to a memory stream and returns the bytes. Only an IOException is caught: it
        /// is logged through FightDebug.Error and the result is null. Any other exception reaches
        /// the caller.
        /// </summary>
        public static byte[] ProtoSerialize<T>(T obj) where T : class
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    ProtoBuf.Serializer.Serialize(ms, obj);
                    return ms.ToArray();
                }
            }
            catch (IOException e)
            {
                // The trace text is read from e.Data under the key "StackTrace", not from
                // e.StackTrace. If no such entry was stored, the indexer gives null and that part
                // of the message is empty.
                FightDebug.Error($"[StringifyHelper] 错误：{e.Message}, {e.Data["StackTrace"]}");
                return null;
            }
        }
        public static T ProtoDeSerialize<T>(byte[] msg) where T : class, new()
        {
            // A null payload, such as one left by a failed ProtoSerialize, gives a
            // default-constructed T instead of an exception. An empty array still goes to the
            // deserializer.
            if (msg == null) return new T();
            using (MemoryStream ms = new MemoryStream(msg))
            {
                T t = ProtoBuf.Serializer.Deserialize<T>(ms);
                return t;
            }
        }

        /// <summary>
        /// The command type name is "E" plus the runtime class name, so a ComStory instance maps to
        /// CmdType.EComStory. Enum.Parse throws ArgumentException when no CmdType member has that
        /// name.
        /// </summary>
        public static BattleCmd GetBattleCmd(object effcet)
        {
            BattleCmd cmd = new BattleCmd();
            cmd.cmdtype = (CmdType)Enum.Parse(typeof(CmdType), "E" + effcet.GetType().Name);
            cmd.value = ProtoSerialize(effcet);
            return cmd;
        }
        /// <summary>
        /// This is the typed counterpart of the switch below, for callers that already know the
        /// payload class. It does not check cmd.cmdtype against T.
        /// </summary>
        public static T PasreCmd<T>(BattleCmd cmd) where T : class, new()
        {
            return ProtoDeSerialize<T>(cmd.value);
        }
        //自动解析指令
        public static object PasreCmd(BattleCmd cmd)
        {
            // Each case picks the class whose name is the enum name without its leading E,
            // mirroring the naming rule in GetBattleCmd.
            switch (cmd.cmdtype)
            {
                //修改属性
                case CmdType.EComModifyOperate:
                    return ProtoDeSerialize<ComModifyOperate>(cmd.value);
                //开始战斗
                case CmdType.EComStartFight:
                    return ProtoDeSerialize<ComStartFight>(cmd.value);
                //角色进场
                case CmdType.EComInitFight:
                    return ProtoDeSerialize<ComInitFight>(cmd.value);
                //角色清除
                case CmdType.EComDeleteRole:
                    return ProtoDeSerialize<ComDeleteRole>(cmd.value);
                //胜负判断
                case CmdType.EComEndFight:
                    return ProtoDeSerialize<ComEndFight>(cmd.value);
                //动作执行
                case CmdType.EComStartAction:
                    return ProtoDeSerialize<ComStartAction>(cmd.value);
                //技能CD执行
                case CmdType.EComSkillCDAction:
                    return ProtoDeSerialize<ComSkillCDAction>(cmd.value);
                //停止动作
                case CmdType.EComStopAction:
                    return ProtoDeSerialize<ComStopAction>(cmd.value);
                //技能输入
                case CmdType.EComWaitInputSkill:
                    return ProtoDeSerialize<ComWaitInputSkill>(cmd.value);
                //执行技能
                case CmdType.EComSkillAtk:
                    return ProtoDeSerialize<ComSkillAtk>(cmd.value);
                //附加技能
                case CmdType.EComSkillAfterAtk:
                    return ProtoDeSerialize<ComSkillAfterAtk>(cmd.value);

                //修改BUFF
                case CmdType.EComMondifyBuff:
                    return ProtoDeSerialize<ComMondifyBuff>(cmd.value);
                //角色重生
                case CmdType.EComRebirth:
                    return ProtoDeSerialize<ComRebirth>(cmd.value);
                //修改生命
                case CmdType.EComModifyHealth:
                    return ProtoDeSerialize<ComModifyHealth>(cmd.value);
                //教学任务
                case CmdType.EComTeachTask:
                    return ProtoDeSerialize<ComTeachTask>(cmd.value);
                //执行剧情
                case CmdType.EComStory:
                    return ProtoDeSerialize<ComStory>(cmd.value);
                //执行引导
                case CmdType.EComGuide:
                    return ProtoDeSerialize<ComGuide>(cmd.value);
                //创建角色
                case CmdType.EComCreateRoles:
                    return ProtoDeSerialize<ComCreateRoles>(cmd.value);
                //特效执行
                case CmdType.EComPlayEffect:
                    return ProtoDeSerialize<ComPlayEffect>(cmd.value);
                //特效提示
                case CmdType.EComEffectTips:
                    return ProtoDeSerialize<ComEffectTips>(cmd.value);
                //连击特效
                case CmdType.EComChainEffect:
                    return ProtoDeSerialize<ComChainEffect>(cmd.value);
                //护盾信息
                case CmdType.EComShieldInfo:
                    return ProtoDeSerialize<ComShieldInfo>(cmd.value);
                //切换场景
                case CmdType.EComSwitchScene:
                    return ProtoDeSerialize<ComSwitchScene>(cmd.value);
                //替换技能
                case CmdType.EComReplaceSkill:
                    return ProtoDeSerialize<ComReplaceSkill>(cmd.value);
                //BUFF触发特效
                case CmdType.EComBuffEffect:
                    return ProtoDeSerialize<ComBuffEffect>(cmd.value);
                //额外特效
                case CmdType.EComExtraEffect:
                    return ProtoDeSerialize<ComExtraEffect>(cmd.value);
                //触发技能
                case CmdType.EComTriggerPassive:
                    return ProtoDeSerialize<ComTriggerPassive>(cmd.value);
                //刷新分数
                case CmdType.EComUpdateScore:
                    return ProtoDeSerialize<ComUpdateScore>(cmd.value);
                //最大战斗分数
                case CmdType.EComInBattleMaxScore:
                    return ProtoDeSerialize<ComInBattleMaxScore>(cmd.value);
                //Buff特殊效果
                case CmdType.EComBuffSpecialEffect:
                    return ProtoDeSerialize<ComBuffSpecialEffect>(cmd.value);
                //额外战斗分数
                case CmdType.EComExtraScore:
                    return ProtoDeSerialize<ComExtraScore>(cmd.value);
                //额外战斗阶段
                case CmdType.EComExtraStage:
                    return ProtoDeSerialize<ComExtraStage>(cmd.value);
                //刷新属性
                case CmdType.EComSyncProperty:
                    return ProtoDeSerialize<ComSyncProperty>(cmd.value);
                //教学步骤列表
                case CmdType.EComTeachTaskList:
                    return ProtoDeSerialize<ComTeachTaskList>(cmd.value);
                //开场倒计时
                case CmdType.EComEmitCountdown:
                    return ProtoDeSerialize<ComEmitCountdown>(cmd.value);
                
            }
            // A cmdtype with no case here returns null instead of throwing, so callers of this
            // overload must handle null.
            return null;
        }
    }
}
