/*
 * Keeps a shared registry of running fights, keyed by battle id, and is the entry point for
 * starting, feeding and querying them. Each start method checks the id is free, then builds a
 * ServerTransfer, a FightBase and a scene, joins them through ServerTransfer.Init, registers the
 * scene, reports acceptance through cb and only then starts the fight. PvP input, surrender and
 * state queries find the scene by id. Scenes remove themselves through OnFightEnd when their fight
 * ends.
 */
using System;
using Google.Protobuf;

using System.Collections.Generic;
using System.IO;
namespace HotUpdateScripts
{
    public class FightRunner
    {
    }
    public class FightRunnerMgr:Singleton<FightRunnerMgr>
    {
        /// <summary>
        /// Every read and write in this class takes a lock on this dictionary; scenes reach it
        /// through OnFightEnd.
        /// </summary>
        public Dictionary<string,IFightScene> fights = new Dictionary<string, IFightScene>();
        private bool TryGetFight(string battleId, out IFightScene fight)
        {
            lock (fights)
            {
                return fights.TryGetValue(battleId, out fight);
            }
        }
        /// <summary>
        /// Returns false instead of overwriting when the id is already present. This covers another
        /// thread that registered the same id after the caller's TryGetFight check.
        /// </summary>
        private bool TryRegisterFight(string battleId, IFightScene fight)
        {
            lock (fights)
            {
                if (fights.ContainsKey(battleId))
                {
                    return false;
                }
                fights.Add(battleId, fight);
                return true;
            }
        }
        public void Init(string path)
        {
            // Each config table is loaded from path + name + ".bytes", so path "data/" and table
            // "item" read "data/item.bytes".
            FightBase.GC = new cfg.Tables(file => new Bright.Serialization.ByteBuf(File.ReadAllBytes(path + file + ".bytes")));
            FightDebug.logAction = Console.WriteLine;
            FightDebug.errorAction = Console.WriteLine;
        }
        public bool RunOnceFight(BattleInfo battleInfo)
        {
            FightDebug.Log("开始一场战斗");
            return true;
        }
        public bool VerifyOnceFight(BattleReport report)
        {
            FightDebug.Log("开始一场战斗回放验证");
          
            return true;
        }
        /// <summary>
        /// Replays a recorded battle to check its result. cb reports whether the replay was
        /// accepted, and endAction reports whether the replayed winner matches the report.
        /// </summary>
        public void VerifyOnceFight(BattleReport report,Action<bool> cb,Action<bool> endAction)
        {
            FightDebug.Log("运行一场战斗");
            var battleInfo = report.info;
            IFightScene fight;
            if(!TryGetFight(battleInfo.id,out fight))
            {
                ServerTransfer serverTransfer = new ServerTransfer();
                FightBase fb = new FightBase();
                FightVerifyClient client = new FightVerifyClient();
                // SetBattleReport queues report.incmd, so the recorded inputs are fed back in
                // their original order.
                client.SeCallBack(endAction);
                client.SetBattleReport(report);
                serverTransfer.Init(battleInfo, client, fb);
                // The recorded seed is reused so random rolls repeat those of the recorded fight.
                fb.SetRandSeed(report.randSeed);
                // The scene is registered before StartFight, so its end handler finds an entry for
                // OnFightEnd to remove.
                if (!TryRegisterFight(battleInfo.id, client))
                {
                    cb(false);
                    return;
                }
                cb(true);
                serverTransfer.StartFight(false);
            }else
            {
                // A battle id that is already running is rejected without starting anything.
                cb(false);
            }
        }
        /// <summary>
        /// outAction receives the fight id and each batch of commands produced up to the next input
        /// request. endAction receives the final report.
        /// </summary>
        public void StartPvp(BattleInfo info,Action<string,List<BattleCmd>> outAction, Action<BattleReport> endAction,Action<bool> cb)
        {
            IFightScene fight;
            if (!TryGetFight(info.id, out fight))
            {
                ServerTransfer serverTransfer = new ServerTransfer();
                FightBase fb = new FightBase();
                FightPvp client = new FightPvp();
                client.OutAction = outAction;
                client.EndAction = endAction;
                serverTransfer.Init(info, client, fb);
                if (!TryRegisterFight(info.id, client))
                {
                    cb(false);
                    return;
                }
                cb(true);
                serverTransfer.StartFight(false);
            }
            else
            {
                cb(false);
            }
        }
        /// <summary>
        /// Runs a fight with no player; the scene answers every input request automatically and
        /// passes the finished report to endAction.
        /// </summary>
        public void RunOnceFight(BattleInfo battleInfo,Action<bool> cb, Action<BattleReport> endAction)
        {
            FightDebug.Log("运行一场战斗");          
            IFightScene fight;
            if (!TryGetFight(battleInfo.id, out fight))
            {
                ServerTransfer serverTransfer = new ServerTransfer();
                FightBase fb = new FightBase();
                FightClient client = new FightClient();
                client.SeCallBack(endAction);
                serverTransfer.Init(battleInfo, client, fb);
                if (!TryRegisterFight(battleInfo.id, client))
                {
                    cb(false);
                    return;
                }
                cb(true);
                serverTransfer.StartFight(false);
            }
            else
            {
                cb(false);
            }
        }
        public void PvpInput(string battleId,int side,BattleCmd cmd,Action<bool> cb)
        {
            IFightScene fight;
            // The id is expected to belong to a FightPvp. FightPvp.OnInputCmd decides whether the
            // input is accepted and calls cb.
            if (TryGetFight(battleId, out fight))
            {
                FightPvp res = fight as FightPvp;
                res.OnInputCmd(side, cmd, cb);
            }else
            {
                FightDebug.Error("战斗不存在");
                cb(false);
            }
        }
        public void InitiativeFail(string battleId, int side,Action<bool>cb)
        {
            IFightScene fight;
            if (TryGetFight(battleId, out fight))
            {
                FightPvp res = fight as FightPvp;
                // cb(true) reports that the battle was found, before the surrender is passed on.
                cb(true);
                res.InitiativeFail(side);
            }
            else
            {
                cb(false);
            }
        }
        public BattleStateInfo GetPvpStateInfo(string battleId)
        {
            IFightScene fight;
            if (!TryGetFight(battleId, out fight))
            {
                // An unknown battle id gives null rather than an error.
                return null;
            }
            FightPvp res = fight as FightPvp;
            return res.GetStateInfo();
        }
        public void OnFightEnd(string battleId)
        {
            lock (fights)
            {
                // Removing an id that is not present does nothing.
                fights.Remove(battleId);
            }
        }
    }
}
