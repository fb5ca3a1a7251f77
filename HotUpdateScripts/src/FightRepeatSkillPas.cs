/*
 * Queues the checker's current main skill to be cast again by the owner with coefficient 1000, as
 * a normal cast rather than a counterattack.
 */
namespace HotUpdateScripts
{
    class FightRepeatSkillPas: FightPassive
    {

        public override void OnEvent(ISkill logger)
        {
            FightDebug.Log("触发被动重新执行当前主技能");
            var skill = new PassiveMainSkill
            {
                Role = OwnerRole,
                SkillId = Checker.MainSkillId,
                Coef = 1000,
                BeatBack = false
            };
            
            OwnerRole.FightBase.AddPassiveMainSkill(skill);
        }
    }
}
