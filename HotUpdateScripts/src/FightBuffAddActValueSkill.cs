/*
 * Changes each target's action value by an amount that grows with the caster's stacks of a given
 * buff, reporting success only where ChangeActValue returns a non-zero change.
 */
using System;

namespace HotUpdateScripts
{
	class FightBuffAddActValueSkill : FightAfterSkill
	{
		public FightBuffAddActValueSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("AddActValue类技能执行逻辑...");
			float total = 0;
			int pre = SkillArgs[0];
			int buffId = SkillArgs[1];
			int buffPre = SkillArgs[2];

			int num = 0;
			OwnerRole.Data.BuffStore.ForEach(buff =>
			{
				if (buff.BuffConf.Id == buffId)
				{
					if (num < buff.OverlapNum)
						num = buff.OverlapNum;
				}
			});

			Targets.ForEach(target =>
			{
				// Uses the highest OverlapNum among the caster's buffs with that id (0 if none).
				// Example: pre 200, per-stack 500, 2 stacks gives 200 * (1 + 1) / 10 = 40,
				// truncated to int.
				int value = (int)(pre * (buffPre * num / 1000f + 1)/10f);
				int val = target.ChangeActValue(value);
				total += Math.Abs(val);
				DoEffectSK(val != 0, target);
			});
		}
	}
}
