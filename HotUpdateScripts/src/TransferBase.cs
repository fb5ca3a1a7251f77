/*
 * Connects the fight logic and the scene. Commands from the logic arrive through OnFightCmdOut,
 * where they are numbered, queued and handed to the scene one at a time. The next command is
 * pushed only when the scene reports the current one completed. Finished commands go into outCmds
 * and accepted skill inputs into inputCmds; together with BattleInfo these form the state returned
 * by GetStateInfo. Init has to run before StartFight or any input, since Scene and Logic are null
 * until then.
 */
using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 指令中转系统
    /// </summary>
    public class TransferBase
    {
        public BattleInfo BattleInfo;
        public IFightLogic Logic { get; protected set; }
        public IFightScene Scene { get; protected set; }

        protected List<BattleCmd> outCmds = new List<BattleCmd>();
        protected List<BattleCmd> inputCmds = new List<BattleCmd>();
        /// <summary>
        /// Holds the commands waiting behind currentCmd, in the order the logic produced them.
        /// </summary>
        protected Queue<BattleCmd> cacheCmds = new Queue<BattleCmd>();

        /// <summary>
        /// Sequence number for outgoing commands, starting at 1 and raised once per command.
        /// </summary>
        private uint index = 1;
        protected BattleCmd currentCmd;

        public void OnFightCmdOut(BattleCmd cmd)
        {
            cmd.index = index++;
            cacheCmds.Enqueue(cmd);
            // A null currentCmd means the scene is idle, so the new command is shown at once;
            // otherwise it waits in the queue.
            if (currentCmd == null)
            {
                PushCmd();
            }
        }

        protected virtual void OnPushFightCmd(BattleCmd cmd)
        {
            // Input is accepted only while the command on show is a skill-input wait. Pushing any
            // other command turns waiting off.
            WaitInput = cmd.cmdtype == CmdType.EComWaitInputSkill;
            Scene.OnCmdRecord(cmd);
        }
        public virtual void OnFightCmdCompleted(BattleCmd cmd)
        {
            // A completion is matched by command type only, not by index. A mismatch is logged and
            // leaves the queue unchanged.
            if (currentCmd == null || cmd.cmdtype != currentCmd.cmdtype)
            {
                FightDebug.Error($"完成指令类型不对cmd = {cmd.cmdtype}index = {cmd.index}");
                return;
            }
            outCmds.Add(currentCmd);
            //表现层当前指令执行完成后，再推送下一条指令
            if (cacheCmds.Count == 0)
            {
                currentCmd = null;
            }
            else
                PushCmd();
        }

        /// <summary>
        /// 技能输入
        /// </summary>
        private bool WaitInput;
        public void OnFightCmdInput(BattleCmd cmd, System.Action<bool> cb)
        {
            // Input that arrives while no skill-input wait is on show is dropped without calling
            // cb.
            if (!WaitInput) return;
            Logic.CheckInputCmd(cmd, res =>
            {
                // cb receives the check result before anything is recorded.
                cb.Invoke(res);
                if (cmd.cmdtype == CmdType.EComWaitInputSkill)
                {
                    FightDebug.Log($"指令：{cmd.cmdtype}验证{res}");
                }
                if (res)
                {
                    //只有技能输入才是用户操作指令
                    if (cmd.cmdtype == CmdType.EComWaitInputSkill)
                    {
                        inputCmds.Add(cmd);
                    }
                    // Clearing WaitInput after a success stops a second input for the same wait
                    // from being accepted.
                    WaitInput = false;
                    Logic.OnViewInputCmd(cmd);
                }
            });
        }
        protected void PushCmd()
        {
            // Both callers here call this only with a non-empty queue, since Dequeue throws on an
            // empty one.
            currentCmd = cacheCmds.Dequeue();
            OnPushFightCmd(currentCmd);
        }

        protected virtual void OnViewFightCmdEnd(BattleCmd cmd)
        {
            // This records currentCmd rather than cmd and, unlike OnFightCmdCompleted, does not
            // advance the queue.
            outCmds.Add(currentCmd);
            if (cmd.cmdtype == CmdType.EComWaitInputSkill)
            {
                inputCmds.Add(cmd);
            }
            Logic.OnViewInputCmd(cmd);
        }

        public void InitiativeFail(int side)
        {
            Logic.InitiativeFail(side);
        }

        /// <summary>
        /// 战斗初始化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="scene"></param>
        /// <param name="logic"></param>
        public void Init(BattleInfo info, IFightScene scene, IFightLogic logic)
        {
            BattleInfo = info;
            Scene = scene;
            Logic = logic;
            // The scene is initialised before the logic.
            Scene.Init(this, info);
            logic.Init(this, info);
        }

        /// <summary>
        /// 启动战斗
        /// </summary>
        /// <param name="showScene">延后显示场景</param>
        public void StartFight(bool showScene = true)
        {
            //场景优先启动
            if (showScene)
                Scene.ShowScene();
            else
                StartLogic();
        }

        public bool Started;

        public void StartLogic()
        {
            // Started ensures repeated calls start the logic only once.
            if (Started) return;
            Started = true;
            Logic.Start();
        }

        public List<BattleCmd> GetOutCmds()
        {
            // Returns the live list rather than a copy, so callers see later additions.
            return outCmds;
        }

        public List<BattleCmd> GetInputCmds()
        {
            return inputCmds;
        }

        public BattleStateInfo GetStateInfo()
        {
            BattleStateInfo info = new BattleStateInfo();
            info.info = BattleInfo;
            info.outCmds.AddRange(outCmds);
            // The state includes the command being shown and commands still waiting in the queue
            // as well as finished ones, so no produced command is missing from it.
            if (currentCmd != null && !outCmds.Contains(currentCmd))
            {
                info.outCmds.Add(currentCmd);
            }
            info.outCmds.AddRange(cacheCmds);
            info.inputCmds.AddRange(inputCmds);
            return info;
        }
    }
}
