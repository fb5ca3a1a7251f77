/*
 * Heals the owner back toward a fixed share of max HP at round start, but only once the owner's
 * own skill casts reach the count in the first effect argument. Activation stores the share from
 * the CelestialBody property and resets the count.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /**
     * 死亡书 buff
     */
    internal class FightLifeDeathBookBuff : FightBuff
    {
        private int count = 0; //记录单人技能释放次数
        private float percent = 0; //损失的生命值比
        protected override void AddEventer()
        {
            Register(FightEventType.CastSkillEnd, OnReceiveEvent);
        }

        private void OnReceiveEvent(EventChecker checker, ISkill skill)
        {
            if (!CheckTarget(checker.From)) return;
            count++;
            var times = BuffConf.EffectArgu[0];
        }

        private bool CheckTarget(FightRole tareget)
        {
            if (tareget == null || tareget.Data.Rid != OwnerRole.Data.Rid) return false;
            return true;
        }

        /**
         * 初始化
         */
        public override void OnActivate(float param)
        {
            percent = OwnerRole.GetProperty(PropertyType.CelestialBody).Scalar;
            count = 0; //重置次数
        }

        public override void OnRoundStart()
        {
            // Needs an exact match, so a count past the argument stops the heal; e.g. MaxHP 1000
            // and share 0.3 give 300, so HP 250 is cured by 50, and gaps under 2 get nothing.
            if (BuffConf.EffectArgu[0] != count) return;
            var recoverHp = OwnerRole.MaxHP * percent;
            var nowHp = OwnerRole.HP;
            if (nowHp < recoverHp)
            {
                var needCureHp = recoverHp - nowHp;
                if(needCureHp < 2)return;
                OwnerRole.ReceiveCure(OwnerRole, needCureHp, this);
            }
        }
    }
}
