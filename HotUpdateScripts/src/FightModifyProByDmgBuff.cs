/*
 * Adds a share of each damage the owner takes to one of the owner's properties until the total
 * reaches a cap fixed at OnInit. When the buff ends, the whole accumulated amount is taken back.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 战斗期间在其受到与目标护盾之外的任何伤害值时按指定数值或百分比增加自身指定属性，可配置增益上限
    /// </summary>
    class FightModifyProByDmgBuff : FightBuff
    {
        private float limit;
        private PropertyType property;
        private float percent;
        private float addProValue;

        protected override void AddEventer()
        {
            Register(FightEventType.FET_DAMAGE, OnDamage);
        }
        
        private void OnDamage(EventChecker checker, ISkill skill)
        {
            if (checker.Target.Data.Rid != OwnerRole.Data.Rid || addProValue >= limit)
                return ;
            float value = limit - addProValue;//最大可加
            float pro = checker.DpsValue * percent;
            // Example: with a cap of 2000 and percent 0.1, a 5000 hit adds 500; once 1800 has been
            // added, another 5000 hit adds only 200.
            value = System.Math.Min(value, pro);
            OwnerRole.AddProperty(property, value);
            addProValue += value;
        }
        
        protected override void OnEnd(ISkill skill)
        {
            OwnerRole.AddProperty(property, -addProValue);
            base.OnEnd(skill);
        }

        public override void OnInit()
        {
            property = (PropertyType) BuffConf.EffectArgu[0];
            percent = BuffConf.EffectArgu[1] / 1000f;
            PropertyType limitPro = (PropertyType) BuffConf.EffectArgu[2];
            float limitPer = BuffConf.EffectArgu[3]/1000f;
            OwnerRole.TryGetProperty((int) limitPro, out var value);
            // The cap uses the property value at OnInit and does not follow later changes, e.g.
            // 10000 with args[3] 200 fixes it at 2000.
            limit = value * limitPer;
        }

        public override bool NeedShieldSync()
        {
            return HpPropertys.Contains(property);
        }
    }
}
