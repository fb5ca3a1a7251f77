/*
 * Reduces the damage the owner takes by EffectArgu[0] × EffectNum. Each link-damage event
 * targeting the owner uses up one stack, and Activate then recomputes EffectNum. The buff ends at
 * zero stacks and otherwise syncs its state.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 冰石Buff
    /// </summary>
    class FightFrostStoneBuff: FightBuff
    {
        //EffectArgu[0] 千分比
        protected override void AddEventer()
        {
            //受到链接伤害时
            Register(FightEventType.ReceiveLinkDmg, OnReceiveEvent);
        }
        //检查目标是否符合
        private bool CheckTarget(FightRole from, FightRole tareget)
        {
            return tareget != null && tareget.Data.Rid == OwnerRole.Data.Rid;
        }
        private void OnReceiveEvent(EventChecker checker, ISkill logger)
        {
            if (!CheckTarget(checker.From, checker.Target)) return;
            //施加Buff次数-1
            OverlapNum--;
            Activate();
            // Only an exact zero ends the buff, so 3 stacks last through 3 link hits.
            if (OverlapNum == 0)
            {
                End(logger);
            }
            else
            {
                SyncData(2);
            }
        }

        public override void OnBeHitCheck(DpsData dps)
        {
            // Example: argument 100 with EffectNum 2 adds 200 to ReduceDmg_Per.
            dps.ReduceDmg_Per.Add(BuffConf.EffectArgu[0] * EffectNum);
        }
    }
}
