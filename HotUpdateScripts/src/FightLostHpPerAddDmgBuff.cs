/*
 * Scales after-attack damage by property 19 of the attacker (Self true) or of the target, in whole
 * steps of args[0] per-mille.
 */
namespace HotUpdateScripts
{
    /// <summary>
    /// 损失生命值x%增加伤害
    /// 规则：选取self true己方 false敌方 属性为19
    /// </summary>
    class FightLostHpPerAddDmgBuff : FightBuff
    {
        private bool Self;
        public FightLostHpPerAddDmgBuff(bool self)
        {
            Self = self;
        }
        public override void OnAttackCheck(DpsData dps)
        {
            //判断技能类型
            if (!(dps.SourceSkill is FightAfterSkill skill))
                return;
            var role = Self ? dps.from : dps.to;
            var pro = (int) (role.GetProperty(19).Scalar * 1000);
            // Integer division drops partial steps: 0.35 gives 350, and with args[0] 100 that is 3
            // steps; times args[1] 20 and EffectNum 1 gives 60.
            var v = pro / BuffConf.EffectArgu[0];
            var per = v * EffectNum * BuffConf.EffectArgu[1];
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else
                dps.ReduceDmg_Per.Add(-per);
        }
    }
}
