/*
 * Counts, per attacker, how many times it has hit the owner since the owner's last round start.
 * Damage changes by args[0] on the first hit and by args[1] on later ones.
 */
using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 本轮第一次被某攻击者攻击时受到的伤害提高/减少x%
    /// 本轮被同一攻击者第n（n&gt;=2）次攻击时，受到的伤害提高/减少z%
    /// </summary>
    class FightModifyMultiDmgBuff : FightBuff
    {
        /// <summary>
        /// key=attacker value=attackNum
        /// </summary>
        private Dictionary<int, int> attakers = new Dictionary<int, int>();

        protected override void AddEventer()
        {
            Register(FightEventType.FET_ROUND, OnRoundStart);
        }

        private bool CheckTarget(FightRole from)
        {
            if (from == null || from.Data.Rid != OwnerRole.Data.Rid)
                return false;
            return true;
        }

        private void OnRoundStart(EventChecker checker, ISkill logger)
        {
            // Only the owner's own FET_ROUND events reset the counts.
            if (!CheckTarget(checker.From))
                return;
            attakers.Clear();
        }

        public override void OnBeHitCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill skill))
                return;
            // A missing key leaves num at 0, so the first hit uses args[0]. The count is stored
            // after the modifier, so the second hit sees 1 and uses args[1].
            attakers.TryGetValue(dps.from.Data.Rid, out var num);
            int per = EffectNum * (num == 0 ? BuffConf.EffectArgu[0] : BuffConf.EffectArgu[1]);
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else
                dps.ReduceDmg_Per.Add(-per);
            
            num++;
            attakers[dps.from.Data.Rid] = num;
        }
    }
}
