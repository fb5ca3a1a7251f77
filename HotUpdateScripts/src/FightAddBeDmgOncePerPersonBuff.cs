using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 受到多人攻击时，每个攻击过自己的敌人使受到的伤害修正X‰，同一敌人多次攻击不叠加
    /// </summary>
    class FightAddBeDmgOncePerPersonBuff : FightBuff
    {
        //EffectArgu[0] 每个不同攻击者的受伤修正千分比

        /// <summary>
        /// Rids of the enemies that have hit the owner while this buff lasts.
        /// </summary>
        private HashSet<int> attackers = new HashSet<int>();

        /// <summary>
        /// An enemy's first hit adds it to the set; later hits from it add nothing. Each hit then
        /// changes damage taken by distinct attackers * stacks * args[0], e.g. 3 enemies at 50
        /// give 150. A negative product goes to damage reduction.
        /// </summary>
        public override void OnBeHitCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill) || BuffConf.EffectArgu.Count == 0)
                return;
            if (dps.from == null || dps.from.Data.Side == OwnerRole.Data.Side)
                return;
            attackers.Add(dps.from.Data.Rid);
            int per = attackers.Count * EffectNum * BuffConf.EffectArgu[0];
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else
                dps.ReduceDmg_Per.Add(-per);
        }
    }
}
