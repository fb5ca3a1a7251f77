/*
 * Scene for a server-run fight with no player. Each input request is answered at once with the
 * same request marked auto. At the end it builds a BattleReport from the end command and from all
 * output and input commands the transfer recorded. It then hands the report to the callback and
 * removes itself from the manager.
 */
using System;
using Google.Protobuf;
using cfg;
namespace HotUpdateScripts
{
    class FightClient : IFightScene
    {
        public string FightId;
        public TransferBase transfer;
        private BattleInfo battleInfo;
        private Action<BattleReport> endAction;
        public void Init(TransferBase fight,BattleInfo info)
        {
            transfer = fight;
            battleInfo = info;
            FightId = info.id;
        }
        public void SeCallBack(Action<BattleReport> cb)
        {
            endAction = cb;
        }
        public void OnCmdRecord(BattleCmd data)
        {
            var cmd = FightCmdUtil.PasreCmd(data);
            if(cmd is ComWaitInputSkill)
            {
                // Every branch acknowledges the record with OnFightCmdCompleted, and here this
                // happens before the automatic input is sent.
                transfer.OnFightCmdCompleted(data);
                ComWaitInputSkill input = cmd as ComWaitInputSkill;
                input.auto = true;
                BattleCmd battleCmd = FightCmdUtil.GetBattleCmd(input);
                // The result of the input is not used, because OnCallback does nothing.
                transfer.OnFightCmdInput(battleCmd, OnCallback);
            }else if(cmd is ComEndFight)
            {
                transfer.OnFightCmdCompleted(data);
                ComEndFight comEndFight = cmd as ComEndFight;
                BattleReport report = new BattleReport();
                report.info = battleInfo;
                report.winSide = comEndFight.winSide;
                report.death = comEndFight.RedDeath;
                report.grade = comEndFight.grade;
                // These recorded inputs, with randSeed, are what FightVerifyClient later replays
                // from report.incmd.
                report.outcmd.AddRange(transfer.GetOutCmds());
                report.incmd.AddRange(transfer.GetInputCmds());
                report.round = comEndFight.totalRound;
                report.score = comEndFight.score;
                report.randSeed = comEndFight.randSeed;
                endAction(report);
                FightRunnerMgr.Instance.OnFightEnd(FightId);
            }else
            {
                transfer.OnFightCmdCompleted(data);
            }
        }
        public void ShowScene()
        {
           
        }
       
        void OnCallback(bool value)
        {
           
        }
    }
}
