/*
 * Evens out HP across the targets: each is healed or damaged until its HP ratio equals the group's
 * pooled HP over pooled max HP, then DoEffectSK reports success for every target.
 */
using System.Collections.Generic;

namespace HotUpdateScripts
{
	class FightAveTreSkill : FightlEffectSkill
	{
		public FightAveTreSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}

		protected override void DoLogic()
		{
			FightDebug.Log("治疗类技能执行逻辑...");

			float sumMaxHp = 0, sumHp = 0;
			List<FightRole> newTargets = new List<FightRole>();
			Targets.ForEach(target =>
			{
				sumMaxHp += target.MaxHP;
				sumHp += target.HP;
				newTargets.Add(target);
			});

			// Example: HP 30/100 and 90/100 pool to 0.6, so the first is cured 30 and the second
			// takes 30 damage; a target already at the ratio gets neither.
			float averageVal = sumHp / sumMaxHp;
			newTargets.ForEach(target =>
			{
				int HP = target.HP;
				float AveHp = target.MaxHP * averageVal;
				if (HP < AveHp)
				{
					target.ReceiveCure(OwnerRole, AveHp - HP, this);
				}
				else if (HP > AveHp)
				{
					target.ReceiveDamage(OwnerRole, HP - AveHp, HP - AveHp, EffectTipsType.NONE, 0, this);
				}
				DoEffectSK(true, target);
			});
		}
	}
}
