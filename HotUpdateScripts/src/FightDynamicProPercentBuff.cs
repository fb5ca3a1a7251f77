/*
 * Keeps a property bonus of type ProType in step with the owner's MaxHp and refreshes it on every
 * RefreshHp event aimed at the owner. OverlapNum is recomputed from MaxHp, and only a change
 * triggers Activate. Activate removes the old bonus through Restore and applies EffectArgu[1] /
 * 1000 × EffectNum, negated when quaType is true. BuffValue keeps the applied amount so Restore
 * subtracts exactly that.
 */
using System;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 属性动态百分比加成Buff 受到百分比的附近加成
    /// </summary>
    class FightDynamicProPercentBuff : FightBuff
    {
        //EffectArgu[1]=千分比
        private int ProType;
        private bool BufQuaType;
        private float BuffValue;
        public FightDynamicProPercentBuff(int proType, bool quaType)
        {
            this.ProType = proType;
            this.BufQuaType = quaType;
        }

        protected override void AddEventer()
        {
            //血量变化
            Register(FightEventType.RefreshHp, OnReceiveEvent);
        }

        //检查目标是否符合
        private bool CheckTarget(EventChecker checker)
        {
            return checker.Target != null && checker.Target.Data.Rid == OwnerRole.Data.Rid;
        }

        private void OnReceiveEvent(EventChecker checker, ISkill skill)
        {
            if (!CheckTarget(checker)) return;
            int oldNum = OverlapNum;
            if (!OwnerRole.TryGetProperty(PropertyType.MaxHp, out float newMaxHp)) //武器比例属性
            {
                return;
            }
            var eArgu = BuffConf.EffectArgu;
            // Scales MaxHp by 1000, truncates it and then divides as integers, e.g. 2.5 → 2500 /
            // 500 → 5.
            int newNum = (int)(newMaxHp * 1000) / eArgu[0];
            // An unchanged step count skips re-applying and syncing.
            if (oldNum == newNum) return;
            this.OverlapNum = newNum;
            Activate();
            SyncData(2);
        }

        public override void OnActivate(float param)
        {
            var BuConfArgu = BuffConf.EffectArgu;
            if(BuConfArgu.Count<2)
            {
                FightDebug.Error($"buff效果参数配置错误 ID={BuffConf.Id},参数[千分比][千分比]");
                return;
            }
            float funcArgu = BuConfArgu[1];
            float par = funcArgu / 1000f;
            // Example: argument 20 and EffectNum 5 give 0.1, or -0.1 when BufQuaType is true.
            BuffValue = par * EffectNum * (BufQuaType ? -1 : 1);
            OwnerRole.AddProperty(ProType, BuffValue, null);
        }

        protected override void Restore()
        {
            OwnerRole.AddProperty(ProType, BuffValue * -1, null);
            // Zeroing makes a second Restore without a new activation a no-op.
            BuffValue = 0;
        }

        public override bool NeedHpSync()
        {
            // Reports true only for property ids 37 and 45.
            return ProType == 37 || ProType == 45;
        }
    }
}
