/*
 * Revives each dead target with a share of its max HP and reports whether Rebirth succeeded;
 * targets already alive report failure.
 */
namespace HotUpdateScripts
{
	class FightRebirthSkill : FightAfterSkill
	{
		public FightRebirthSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}

		protected override void DoLogic()
		{
			FightDebug.Log("复活类技能执行逻辑...");

			Targets.ForEach(target =>
			{
				bool succ = false;
				if (!target.Data.ALive)
				{
					int value = SkillArgs[0];

					// SkillArgs[0] is per-mille of max HP, so 500 on 2000 max HP revives with
					// 1000.
					float hp = target.MaxHP * (value / 1000f);
					succ = target.Rebirth(OwnerRole, hp, 0, this);
				}

				DoEffectSK(succ, target);
			});
		}
	}
}
