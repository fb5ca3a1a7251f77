/*
 * Changes the maximum cooldown of chosen skills on each target from (slot, amount) pairs, never
 * letting it go below 0.
 */
using System;
using System.Linq;

namespace HotUpdateScripts
{
	class FightSkillMaxCDSkill : FightAfterSkill
	{
		public FightSkillMaxCDSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("skillMaxCD类技能执行逻辑...");
			var args = SkillArgs;
			Targets.ForEach(target =>
			{
				bool takeEffect = false;
				for (int i = 0; i < args.Count; i += 2)
				{
					int value = args[i];
					int cnt = args[i + 1];
					// Slot is 1-based with 0 treated as 1; the bounds check uses ShowKills while
					// the id comes from SkillsInfo.
					value = Math.Max(0, value - 1);
					if (value >= target.ShowKills.Count)
						continue;
					int key = target.Data.SkillsInfo[value].skillid;
					if (target.Data.Skills.TryGetValue(key, out FightSkill skill) == true)
					{
						// Clamped at 0: MaxCD 2 with -3 gives -1, stored as 0.
						skill.MaxCD += cnt;
						skill.MaxCD = Math.Max(0, skill.MaxCD);         // 最小为0
						takeEffect = true;
					}
					else
					{
						FightDebug.Error($"{target.Data.HeroID}找不到该技能{key}");
					}
				}

				DoEffectSK(takeEffect, target);
			});
		}
	}
}
