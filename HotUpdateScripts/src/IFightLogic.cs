/*
 * Contract for fight logic: set up from a TransferBase and BattleInfo, started, then fed battle
 * commands, with CheckInputCmd reporting its verdict through a callback.
 */
using System;
using cfg.Game;
using GameProto;

namespace HotUpdateScripts
{
    public interface IFightLogic
    {
        void Init(TransferBase fight, BattleInfo info);
        void Start();
        void InitiativeFail(int side);
        void OnViewInputCmd(BattleCmd cmd);
        void CheckInputCmd(BattleCmd cmd, Action<bool> cb);
    }
}
