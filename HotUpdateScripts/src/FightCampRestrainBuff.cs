/*
 * Adjusts damage from FightAfterSkill sources whenever GetHeroCampRestraint returns 1 for the
 * owner's race against the other side's race. Outgoing attacks scale EffectArgu[0], and hits taken
 * scale EffectArgu[1], by EffectNum.
 */
namespace HotUpdateScripts
{
    class FightCampRestrainBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            FightAfterSkill skillCfg = dps.SourceSkill as FightAfterSkill;
            if (skillCfg == null)
            {
                return;
            }

            bool restrain = FightAI.GetHeroCampRestraint(OwnerRole.Data.Race, dps.to.Data.Race) == 1;
            if (!restrain)
            {
                return;
            }
            
            // Example: EffectNum 2 and EffectArgu[0] -5 give -10, so 10 goes into ReduceDmg_Per. A
            // product of zero also takes the else branch and adds 0.
            int value = EffectNum * BuffConf.EffectArgu[0];
            if (value > 0)
            {
                // 加成
                dps.SkillCorrection_Per.Add(value);
            }
            else
            {
                // 减伤
                dps.ReduceDmg_Per.Add(-value);
            }
        }

        public override void OnBeHitCheck(DpsData dps)
        {
            FightAfterSkill skillCfg = dps.SourceSkill as FightAfterSkill;
            if (skillCfg == null)
            {
                return;
            }

            // Restraint is still tested with the owner's race first, so the buff applies when the
            // owner restrains the attacker.
            bool restrain = FightAI.GetHeroCampRestraint(OwnerRole.Data.Race, dps.from.Data.Race) == 1;
            if (!restrain)
            {
                return;
            }

            int value = EffectNum * BuffConf.EffectArgu[1];
            if (value > 0)
            {
                // 受击增伤
                dps.SkillCorrection_Per.Add(value);
            }
            else
            {
                // 受击减伤
                dps.ReduceDmg_Per.Add(-value);
            }
        }
    }
}
