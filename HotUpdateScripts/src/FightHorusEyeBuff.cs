/*
 * Adds up the damage of every link-damage event that targets the owner. When OnPreEnd runs, it
 * stops collecting and, if the owner is alive, the caster deals the stored total × EffectNum ×
 * EffectArgu[0] / 1000 to the owner.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 荷鲁斯之眼Buff
    /// </summary>
    class FightHorusEyeBuff:FightBuff
    {
        //EffectArgu[0]伤害千分比
        float TotalDamge; //记录的受击伤害
        /// <summary>
        /// Set in OnPreEnd so events arriving after that point no longer add damage.
        /// </summary>
        bool end = false; //是否完成
        protected override void AddEventer()
        {
            //受到自己技能Buff伤害时
            Register(FightEventType.ReceiveLinkDmg, OnReceiveEvent);
        }

        //检查目标是否符合
        private bool CheckTarget(EventChecker checker)
        {
            return checker.Target != null && checker.Target.Data.Rid == OwnerRole.Data.Rid;
        }

        private void OnReceiveEvent(EventChecker checker, ISkill skill)
        {
            if (!CheckTarget(checker) || end) return;
            TotalDamge += checker.DpsValue;
        }

        protected override void OnPreEnd(ISkill skill)
        {
            end = true; //已经无法积累伤害
            if (!OwnerRole.Data.ALive) return;
            DpsData dps = new DpsData();
            // Example: a total of 2000, EffectNum 1 and argument 500 give 1000 of full-type
            // damage.
            dps.BaseDmg = TotalDamge * EffectNum * BuffConf.EffectArgu[0] / 1000;
            dps.DmgType = 1;//全算
            dps.from = FromRole;
            dps.to = OwnerRole;
            FightDps.DmgFormulas(dps);

        }
    }
}
