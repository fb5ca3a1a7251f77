/*
 * Counts how many buffs on all targets match a configured value and stores that count in
 * EffectValue; every target is reported as affected.
 */
using System;
using System.Linq;

namespace HotUpdateScripts
{
	class FightGetTargetBuffNumSkill : FightAfterSkill
	{
		public FightGetTargetBuffNumSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("GetTargetBuffNum类技能执行逻辑...");
			var value = SkillArgs[0];
			var cnt = 0;
			Targets.ForEach(target =>
			{
				target.Data.BuffStore.ForEach(buff =>
				{
					// Values under 1000 are read as an effect type and match any buff that lists
					// it; 1000 and above must equal the buff id. The count accumulates over all
					// targets.
					bool isContain = value < 1000 ? buff.BuffConf.Effect.Contains((cfg.Game.BuffEffectType)value) : buff.BuffConf.Id == value;
					if (isContain)
						cnt++;
				});
				DoEffectSK(true, target);
			});
			EffectValue = cnt;
		}
	}
}
