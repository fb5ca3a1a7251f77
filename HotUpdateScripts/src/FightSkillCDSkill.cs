/*
 * Changes the current cooldown of chosen skills on each target; SkillArgs is a list of (slot,
 * amount) pairs, and a target reports success if any slot found its skill.
 */
using System;
using System.Linq;

namespace HotUpdateScripts
{
	class FightSkillCDSkill : FightAfterSkill
	{
		public FightSkillCDSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("skillCD类技能执行逻辑...");
			var args = SkillArgs;
			Targets.ForEach(target =>
			{
				bool takeEffect = false;
				for (int i = 0; i < args.Count; i += 2)
				{
					int value = args[i];
					int cnt = args[i + 1];
					// Slots are 1-based into ShowKills; 0 and 1 both map to the first, and a slot
					// past the end is skipped.
					value = Math.Max(0, value - 1);
					if (value >= target.ShowKills.Count)
						continue;
					int key = target.ShowKills[value];
					if (target.Data.Skills.TryGetValue(key, out FightSkill skill) == true)
					{
						int before = skill.CD;
						// The amount is passed negated. Example: pair (2, 1) takes ShowKills[1]
						// and calls MinusCD(-1).
						skill.MinusCD(cnt * -1);     // 全新接口改成增加/减少技能回合数

						FightDebug.Log($"{target.Data.UniqueId}技能{key} 之前CD ={before} 之后={skill.CD}  修改CD = {cnt}");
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
