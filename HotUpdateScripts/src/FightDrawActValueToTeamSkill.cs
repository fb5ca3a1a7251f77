/*
 * Drains action value from each target and splits the total drained amount evenly among the
 * caster's living allies, the caster included.
 */
using System;
using System.Collections.Generic;

namespace HotUpdateScripts
{
	class FightDrawActValueToTeamSkill : FightAfterSkill
	{
		public FightDrawActValueToTeamSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("DrawActValueToTeam类技能执行逻辑...");
			float total = 0;
			int pre = SkillArgs[0];
			Targets.ForEach(target =>
			{
				// pre / 10 is truncated, so 250 drains 25; success and the OnDrawActValue event
				// need a positive returned value.
				int val = target.ChangeActValue(-(int)(pre/10f));
				total += Math.Abs(val);
				FightDebug.Log($"{OwnerRole.Data.Rid}吸收{target.Data.Rid}行动值{val}");
				if (val > 0)
				{
					OwnerRole.FightBase.Eventer.OnDrawActValue.Emit(OwnerRole, target, AfterSkillConf.Id, this);
				}
				DoEffectSK(val > 0, target);
			});

			if (total == 0) return;

			// Only roles on the caster's side that are alive share the total. Example: 60 drained
			// over 3 allies gives each 20 as a float.
			List<FightRole> teamList = OwnerRole.FightBase.Roles.FindAll(o => o.Data.Side == OwnerRole.Data.Side
				&& o.Data.ALive);
			float val2 = total / teamList.Count;
			foreach (var role in teamList)
			{
				role.ChangeActValue(val2);
			}
		}
	}
}
