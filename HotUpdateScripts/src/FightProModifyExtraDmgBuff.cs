/*
 * Turns a per-mille share of one owner property into a DamageedCorrect bonus. The constructor
 * fixes which property is tracked. OnPropertyChanged events are filtered by source role and
 * property type, and a match calls Activate. OnActivate then adds EffectArgu[0] per mille of the
 * property's current value times EffectNum. Restore subtracts the amount added last.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 属性改变额外伤害
    /// </summary>
    internal class FightProModifyExtraDmgBuff : FightBuff
    {
        private int ProType;
        private bool BufQuaType;
        /// <summary>
        /// Holds the amount most recently added to DamageedCorrect, so that Restore can take back
        /// exactly that.
        /// </summary>
        private float BuffValue;
        /// <summary>
        /// buff特效
        /// </summary>
        /// <param name="proType">属性类型</param>
        /// <param name="quaType">true:本人属性变化|false:目标属性变化</param>
        public FightProModifyExtraDmgBuff(int proType, bool quaType)
        {
            ProType = proType;
            BufQuaType = quaType;
        }

        protected override void AddEventer()
        {
            //属性改变
            Register(FightEventType.OnPropertyChanged, OnRoleProChange);
        }

        private void OnRoleProChange(EventChecker checker, ISkill skill)
        {
            // Only changes whose From role has the owner's Rid pass. Events with no From are
            // dropped.
            if (checker.From == null || checker.From.Data.Rid != OwnerRole.Data.Rid) return;
            if (checker.ProType != ProType) return;
            Activate(0f);
        }


        public override void OnActivate(float param)
        {
            System.Collections.Generic.List<int> effectArgu = BuffConf.EffectArgu;
            if (effectArgu.Count < 1)
            {
                FightDebug.Error($"buff效果参数配置错误 ID={BuffConf.Id},参数[千分比]");
                return;
            }
            float lastValue;
            // If the owner lacks the property, nothing is added and BuffValue keeps its earlier
            // amount.
            if (!OwnerRole.TryGetProperty(ProType, out lastValue)) return;
            var per = effectArgu[0];
            // Example: a property value of 5000 with per 100 gives addValue 500. With EffectNum 2,
            // BuffValue is 1000.
            float addValue = lastValue * per / 1000f;
            BuffValue = addValue * EffectNum;
            OwnerRole.AddProperty(PropertyType.DamageedCorrect, BuffValue);
        }
        protected override void Restore()
        {
            OwnerRole.AddProperty(PropertyType.DamageedCorrect, BuffValue * -1);
            BuffValue = 0;
        }
    }
}
