/*
 * Grants the owner DmgPer in proportion to how many buffs with a Benefit effect the owner carries.
 * On each ModifiedBuff or DelBuff event aimed at the owner, it recounts every buff in the store
 * and keeps the result in OverlapNum. When the count changes, Activate removes the old bonus
 * through Restore and applies EffectArgu[0] / 1000 × EffectNum. The count includes this buff
 * itself when its own config has Benefit.
 */
using cfg.Game;
using System;

namespace HotUpdateScripts
{
    /// <summary>
    /// 获得Buff个数增伤Buff
    /// </summary>
    class FightGainNumAddDmgBuff : FightBuff
    {
        //EffectArgu[0] 增伤千分比
        private float BuffValue;

        protected override void AddEventer()
        {
            //新增或移除buff
            Register(FightEventType.ModifiedBuff, OnReceiveEvent);
            Register(FightEventType.DelBuff, OnReceiveEvent);
        }
        //检查目标是否符合
        private bool CheckTarget(EventChecker checker)
        {
            return checker.Target != null && checker.Target.Data.Rid == OwnerRole.Data.Rid;
        }
        private void OnReceiveEvent(EventChecker checker, ISkill skill)
        {
            if (!CheckTarget(checker)) return;
            int oldNum = this.OverlapNum;
            // Recounts from zero each time, so additions and removals are both handled the same
            // way.
            int newNum = 0;
            OwnerRole.Data.BuffStore.ForEach((buff) =>
            {
                if (buff.BuffConf.Effect.Contains(BuffEffectType.Benefit)) //是收益类型buff加入计算
                {
                    newNum++;
                }
            });
            // An unchanged count skips re-applying and syncing.
            if (oldNum == newNum) return;
            this.OverlapNum = newNum;
            Activate();
            SyncData(2);
        }

        public override void OnActivate(float param)
        {
            var BuConfArgu = BuffConf.EffectArgu;
            if(BuConfArgu.Count<1)
            {
                FightDebug.Error($"buff效果参数配置错误 ID={BuffConf.Id},参数[千分比]");
                return;
            }
            float funcArgu = BuConfArgu[0];
            float par = funcArgu / 1000f;
            // Example: argument 50 and EffectNum 4 give 0.2 DmgPer.
            BuffValue = par * EffectNum;
            FightDebug.Log($"ProType ={PropertyType.DmgPer},BuffValue = {BuffValue}");
            OwnerRole.AddProperty(PropertyType.DmgPer, BuffValue, null);
        }

       protected override void Restore()
        {
            OwnerRole.AddProperty(PropertyType.DmgPer, BuffValue*-1, null);
            // Reset so a second Restore removes nothing more.
            BuffValue = 0;
        }
    }
}
