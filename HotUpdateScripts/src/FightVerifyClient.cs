/*
 * Scene that replays a recorded BattleReport to check it. Each input request is answered with the
 * next recorded input in order. The check fails if the recorded inputs run out or the transfer
 * rejects one. At the end, endAction reports whether the replayed winner matches the recorded
 * winSide, and the scene deregisters.
 */
using System;
using System.Collections.Generic;
using cfg;

namespace HotUpdateScripts
{
    class FightVerifyClient : IFightScene
    {
        public string FightId;
        public TransferBase transfer;
        private BattleInfo battleInfo;
        private BattleReport battleReport;
        private Action<bool> endAction;
        /// <summary>
        /// Filled once by SetBattleReport. It must be filled before the fight starts, or the first
        /// input request fails the check.
        /// </summary>
        Queue<BattleCmd> inCmds = new Queue<BattleCmd>();
        public void Init(TransferBase fight, BattleInfo info)
        {
            transfer = fight;
            battleInfo = info;
            FightId = info.id;
        }
        public void SetBattleReport(BattleReport report)
        {
            battleReport = report;
            for (int i = 0; i < report.incmd.Count; i++)
            {
                inCmds.Enqueue(report.incmd[i]);
            }
        }
        public void SeCallBack(Action<bool> cb)
        {
            endAction = cb;
        }
        public void OnCmdRecord(BattleCmd data)
        {
            var cmd = FightCmdUtil.PasreCmd(data);
            if (cmd is ComWaitInputSkill) ///需要输入指令
            {
                transfer.OnFightCmdCompleted(data);
                if (inCmds.Count == 0)
                {
                    // Runs out of recorded inputs: the replay ends here as a failed check.
                    FightDebug.Error("战斗校验出错,输入指令个数不匹配");
                    OnCallback(false);
                }
                else
                {
                    transfer.OnFightCmdInput(inCmds.Dequeue(), OnCallback);
                }
            }
            else if (cmd is ComEndFight)
            {
                transfer.OnFightCmdCompleted(data);
                ComEndFight comEndFight = cmd as ComEndFight;
                // Only the winning side is compared, not score, rounds or deaths.
                endAction(comEndFight.winSide == battleReport.winSide);
                
                FightRunnerMgr.Instance.OnFightEnd(FightId);
            }
            else
            {
                transfer.OnFightCmdCompleted(data);
            }
        }
        public void ShowScene()
        {
            
        }

        void OnCallback(bool value)
        {
            // An accepted input needs no action; only a rejection ends the check.
            if (value) return;
            endAction(false);
            FightRunnerMgr.Instance.OnFightEnd(FightId);
        }
    }
}
