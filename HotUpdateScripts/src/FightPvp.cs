/*
 * Scene for a player-versus-player fight. It buffers every recorded command and flushes the batch
 * through OutAction when input is requested or the fight ends. Player input is accepted only for
 * the side that is currently asked. At the end it builds a BattleReport, hands it to EndAction and
 * deregisters.
 */
using System;
using System.Collections.Generic;
using cfg;


namespace HotUpdateScripts
{
    public class FightPvp : IFightScene
    {
        private BattleInfo battleInfo;
        public Action<string,List<BattleCmd>> OutAction;
        public Action<BattleReport> EndAction;
        public string FightId;
        public TransferBase transfer;
        /// <summary>
        /// This list is passed to OutAction and then cleared, so a receiver that keeps it must copy
        /// it.
        /// </summary>
        private List<BattleCmd> cmds = new List<BattleCmd>();
        /// <summary>
        /// Set from each input request. It starts at 0 until the first request arrives.
        /// </summary>
        public int currentWaitInputSide = 0;
        public void Init(TransferBase fight,BattleInfo info)
        {
            transfer = fight;
            battleInfo = info;
            FightId = info.id;
        }
        public void OnCmdRecord(BattleCmd cmd)
        {
            cmds.Add(cmd);
            if (cmd.cmdtype == CmdType.EComWaitInputSkill)
            {
                ComWaitInputSkill res = FightCmdUtil.PasreCmd(cmd) as ComWaitInputSkill;
                // The flushed batch ends with this input request itself, and it is sent before the
                // command is acknowledged to the transfer.
                currentWaitInputSide = res.side;
                OutAction(FightId, cmds);
                cmds.Clear();
            }
            transfer.OnFightCmdCompleted(cmd);
            if (cmd.cmdtype==CmdType.EComEndFight)
            {
                // The end command was already added, so it is the last item of the final batch.
                OutAction(FightId, cmds);
                cmds.Clear();
                var cmdendfight = FightCmdUtil.PasreCmd(cmd);
                ComEndFight comEndFight = cmdendfight as ComEndFight;
                BattleReport report = new BattleReport();
                report.info = battleInfo;
                report.winSide = comEndFight.winSide;
                report.death = comEndFight.RedDeath;
                report.grade = comEndFight.grade;
                report.outcmd.AddRange(transfer.GetOutCmds());
                report.incmd.AddRange(transfer.GetInputCmds());
                report.round = comEndFight.totalRound;
                report.score = comEndFight.score;
                report.randSeed = comEndFight.randSeed;
                EndAction(report);
                FightRunnerMgr.Instance.OnFightEnd(FightId);
            }
        }
        public void ShowScene()
        {
           
        }
        public void OnInputCmd(int inputSide,BattleCmd cmd,Action<bool> cb)
        {
            // For example, while side 1 is asked, input from side 2 or a command of another type
            // gets cb(false) and is not forwarded.
            if (cmd.cmdtype != CmdType.EComWaitInputSkill || inputSide != currentWaitInputSide)
            {
                cb(false);
                return;
            }
            // This goes to the error channel even though it is only a trace of accepted input.
            FightDebug.Error($"接收输入指令：{cmd.cmdtype}");
            transfer.OnFightCmdInput(cmd, cb);
        }
        public void InitiativeFail(int side)
        {
            transfer.InitiativeFail(side);
        }
        public BattleStateInfo GetStateInfo()
        {
            return transfer.GetStateInfo();
        }
    }
}
