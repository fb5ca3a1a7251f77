/*
 * Converts the overflow of one owner property into a bonus on another property, capped at args[3].
 * OnInit reads the config. A FET_PROPERTY event for the overflow property from the owner re-runs
 * Activate(0), unless the event carries this buff as its skill. Restore removes the bonus and
 * zeroes buffValue.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 战斗期间如果属性溢出量为X那么自身属性增加Y，容器过满也认为是溢出
    /// </summary>
    class FightModifyProByOverflowBuff : FightBuff
    {
        private PropertyType overflowType;
        private PropertyType property;
        private float limit;
        private float percent;
        private float buffValue;

        protected override void AddEventer()
        {
            Register(FightEventType.FET_PROPERTY, OnRoleProChange);
        }

        private void OnRoleProChange(EventChecker checker, ISkill skill)
        {
            if (skill == this || checker.From == null ||
                checker.From.Data.Rid != OwnerRole.Data.Rid)
                return;
            if (checker.ProType != (int) overflowType)
                return;
            // Recomputes the bonus when the owner's overflow property changes.
            Activate(0);
        }

        public override void OnActivate()
        {
            FixedPoint overflow = OwnerRole.GetPro(overflowType).Overflow;
            // percent is already args[1]/1000 and is divided by 1000 again here: args[1] 500 and
            // overflow 2000 give 2000 * 0.5 / 1000 = 1, times EffectNum.
            buffValue = overflow.Scalar * percent / 1000 * EffectNum;
            // This is only an upper cap; no lower bound is applied.
            buffValue = System.Math.Min(limit, buffValue);
            OwnerRole.AddProperty(property, buffValue);
        }

        protected override void Restore()
        {
            OwnerRole.AddProperty(property, -buffValue);
            buffValue = 0;
        }

        public override void OnInit()
        {
            overflowType = (PropertyType) BuffConf.EffectArgu[0];
            percent = BuffConf.EffectArgu[1] / 1000f;
            property = (PropertyType) BuffConf.EffectArgu[2];
            limit = BuffConf.EffectArgu[3];
        }

        public override bool NeedShieldSync()
        {
            return HpPropertys.Contains(property);
        }
    }
}
