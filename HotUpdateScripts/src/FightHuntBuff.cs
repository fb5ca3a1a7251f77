/*
 * On each RoundEnd, a dead owner is revived with MaxHP × EffectArgu[1] / 1000 and the buff ends.
 * Rounds whose event targets the owner are counted. Activation records the owner's HP and resets
 * the count. At a round start where the count equals EffectArgu[0] exactly, the HP lost since
 * activation is healed back and the buff ends.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 猎人buff
    /// </summary>
    class FightHuntBuff: FightBuff
    {
        //EffectArgu[0]参数对应查询回合
        //EffectArgu[1]千分比复活血量倍数
        int count = 0;
        int recordHp;
        protected override void AddEventer()
        {
            //每回合结束
            Register(FightEventType.RoundEnd, OnRoundEnd);
        }
        private void OnRoundEnd(EventChecker checker, ISkill skill)
        {
            // The revive check runs before the target check, so it happens on any round end.
            CheckKill();
            //检测目标
            if (!CheckTarget(checker)) return;
            count++;
        }

        //检查目标是否符合
        private bool CheckTarget(EventChecker checker)
        {
            return checker.From!=null&&checker.Target.Data.Rid == OwnerRole.Data.Rid;
        }

        private void CheckKill()
        {
            if (OwnerRole.Data.ALive) return;
            // Example: MaxHP 10000 with argument 300 revives the owner at 3000.
            float recoverate = OwnerRole.MaxHP * BuffConf.EffectArgu[1] / 1000f;
            OwnerRole.Rebirth(OwnerRole, recoverate, 0, this);
            End();
        }

        public override void OnActivate(float param)
        {
            recordHp = OwnerRole.HP;
            count = 0;
        }
        public override void OnRoundStart()
        {
            // Only an exact match proceeds; any other count leaves the buff running.
            if (BuffConf.EffectArgu[0] != count) return;
            if ( OwnerRole.HP < recordHp)
            {
                // Example: recorded HP 8000 and current HP 5000 give a cure of 3000. If HP is not
                // lower, there is no cure, but the buff still ends.
                int changeNum = recordHp - OwnerRole.HP;
                OwnerRole.ReceiveCure(FromRole, changeNum, this);
            }
            End();
        }
    }
}
