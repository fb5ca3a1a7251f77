/*
 * Makes each target the next role to act through SetNextAtkRole and always reports success.
 */
namespace HotUpdateScripts
{
	class FightRoundSkill : FightlEffectSkill
	{
		public FightRoundSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("立即获得下一回合类技能执行逻辑...");
			Targets.ForEach(target =>
			{
				OwnerRole.FightBase.SetNextAtkRole(target);
				DoEffectSK(true, target);
			});
		}
	}
}
