/*
 * Keeps one of the owner's properties equal to args[2] times EffectNum times the number of living
 * roles on the chosen side. On fight start, and on kills or revives on that side, Restore removes
 * the old bonus before Calculate adds the new one. Restore must run first because it reads the
 * proValue that Calculate overwrites.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 战斗期间英雄指定属性为己方/敌方存活卡牌数量x某值 建议此类BUFF不具备“叠加”特性
    /// </summary>
    class FightModifyProByAliveNumBuff : FightBuff
    {
        private PropertyType property;
        private float proValue;
        private int side;

        protected override void AddEventer()
        {
            Register(FightEventType.FET_KILL, OnKill);
            Register(FightEventType.FET_FIGHT_START, OnFightStart);
            Register(FightEventType.FET_REVIVE, OnKill);
        }

        private void OnKill(EventChecker checker, ISkill skill)
        {
            if (side != 0 && checker.Target.Data.Side != side)
                return;
            Restore();
            Calculate();
        }
        
        private void OnFightStart(EventChecker checker, ISkill skill)
        {
            Restore();
            Calculate();
        }
        
        protected override void Restore()
        {
            OwnerRole.AddProperty(property, -proValue);
        }

        public override void OnInit()
        {
            // args[0] 1 picks the owner's side; any other value picks the opposite side, which is
            // 2 when the owner is on side 1 and 1 otherwise.
            side = BuffConf.EffectArgu[0] == 1 ? OwnerRole.Data.Side : OwnerRole.Data.Side == 1 ? 2 : 1;
            property = (PropertyType) BuffConf.EffectArgu[1];
            Calculate();
        }

        public override void OnActivate()
        {
            Calculate();
        }

        private void Calculate()
        {
            // Example: args[2] 50, EffectNum 1 and three living roles give 150.
            proValue = BuffConf.EffectArgu[2] * EffectNum * GetAliveNum();
            OwnerRole.AddProperty(property, proValue);
        }
        
        private int GetAliveNum()
        {
            int num = 0;
            OwnerRole.FightBase.Roles.ForEach(role =>
            {
                // && binds tighter than ||, so with side 0 every role counts, alive or not.
                if (side == 0 || role.Data.Side == side && role.Data.ALive)
                {
                    num++;
                }
            });
            return num;
        }

        public override bool NeedShieldSync()
        {
            return HpPropertys.Contains(property);
        }
    }
}
