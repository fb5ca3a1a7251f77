/*
 * Lengthens or shortens the remaining duration of matching buffs on each target, up to a
 * per-target count, and reports success where at least one buff was changed.
 */
namespace HotUpdateScripts
{
	class FightBuffCDSkill : FightAfterSkill
	{
		public FightBuffCDSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("BuffCD类技能执行逻辑...");
			var args = SkillArgs;
			int type = args[0];
			int num = args[1];
			int round = args[2];

			Targets.ForEach(target =>
			{
				bool takeEffect = false;
				int cnt = 0;
				target.Data.BuffStore.ForEach(buff =>
				{
					// Type -1 matches any buff; cnt restarts for each target. A positive round
					// calls AddDuration, otherwise MinusDuration gets -round, so -2 shortens by 2
					// and 0 passes 0.
					if (cnt < num && (type == -1 || buff.IsConformBuff(type)))
					{
						if (round > 0)
						{
							buff.AddDuration(round);
						}
						else
						{
							buff.MinusDuration(-round);
						}
						cnt++;
						takeEffect = true;
					}
				});

				DoEffectSK(takeEffect, target);
			});
		}
	}
}
