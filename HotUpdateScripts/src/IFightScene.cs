/*
 * Contract for the fight view: set up from the same inputs, shown, then told of each recorded
 * command.
 */
using cfg.Game;
using GameProto;

namespace HotUpdateScripts
{
    public interface IFightScene
    {
        void Init(TransferBase fight, BattleInfo info);
        void ShowScene();
        void OnCmdRecord(BattleCmd cmd);
    }
}
