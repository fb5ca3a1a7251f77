/*
 * Runs the damage calculation against each target with an effect count of 0, reports a hit unless
 * the result is LostHold, and finally stores the summed EffectValue readings in EffectValue.
 */
namespace HotUpdateScripts
{
	class FightDmgSkill : FightlEffectSkill
	{
		public bool UnderStand;

		public FightDmgSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}

		protected override void DoLogic()
		{
			FightDebug.Log("伤害类技能执行逻辑...");
			float totalValue = 0;
			foreach (var target in Targets)
			{
				OwnerRole.FightBase.Eventer.OnPreDamage.Emit(OwnerRole, target, AfterSkillConf.Id, this);

				// 计算伤害
				var fightDamage = FightDps.GetFightDamage(this, target, 0);

				bool attack = fightDamage.ModifyHpType != ModifyHpType.LostHold;
				// Overwritten for every target, so after the loop only the last target's result
				// remains.
				UnderStand = fightDamage.ModifyHpType == ModifyHpType.UnderStand;
				totalValue += (float)EffectValue;

				DoEffectSK(attack, target);
			}

			EffectValue = totalValue;
		}

		/// <summary>
		/// Resets UnderStand after the base reset so the next use does not see the previous
		/// outcome.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			UnderStand = false;
		}
	}
}
