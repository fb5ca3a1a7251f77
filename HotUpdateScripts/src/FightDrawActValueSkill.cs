/*
 * Drains action value from each target into the caster, emits OnDrawActValue for each successful
 * drain, and, if anything moved, sends the caster's new action value in a ComModifyOperate.
 */
using System;

namespace HotUpdateScripts
{
	class FightDrawActValueSkill : FightAfterSkill
	{
		public FightDrawActValueSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("DrawActValue类技能执行逻辑...");
			float total = 0;
			int pre = SkillArgs[0];
			Targets.ForEach(target =>
			{
				// pre is divided by 10 and truncated, so 250 requests 25; only a positive returned
				// amount is credited to the caster and counts as success.
				int val = target.ChangeActValue(-(int)(pre/10f));
				total += Math.Abs(val);
				FightDebug.Log($"{OwnerRole.Data.Rid}吸收{target.Data.Rid}行动值{val}");
				if (val > 0)
				{
					OwnerRole.AddProperty(cfg.Game.PropertyType.Actvalue, val); //增加行动值的属性
					OwnerRole.FightBase.Eventer.OnDrawActValue.Emit(OwnerRole, target, AfterSkillConf.Id, this);
				}

				DoEffectSK(val > 0, target);
			});

			// Nothing is sent when no target changed; otherwise the command carries the caster's
			// full current Actvalue.
			if (total == 0) return;
			var cmd = new ComModifyOperate();
			cmd.to = OwnerRole.Data.Rid;
			cmd.nv = OwnerRole.GetProperty(cfg.Game.PropertyType.Actvalue).Scalar;
			OwnerRole.FightBase.SendCmd(cmd);
		}
	}
}
