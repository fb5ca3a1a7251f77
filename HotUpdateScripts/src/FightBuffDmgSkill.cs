/*
 * Runs the damage calculation against each target with a configurable effect count and afterwards
 * leaves the per-target EffectValue readings summed in EffectValue.
 */
namespace HotUpdateScripts
{
	class FightBuffDmgSkill : FightlEffectSkill
	{
		/// <summary>
		/// Holds whether the most recent target's result was ModifyHpType.UnderStand; Clear resets
		/// it to false.
		/// </summary>
		public bool UnderStand;
		public int EffectNum = 1;

		public FightBuffDmgSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}

		protected override void DoLogic()
		{
			FightDebug.Log("buff伤害类技能执行逻辑...");
			float totalValue = 0;

			Targets.ForEach(target =>
			{
				OwnerRole.FightBase.Eventer.OnPreDamage.Emit(OwnerRole, target, AfterSkillConf.Id, this);
				// 计算伤害
				var fightDamage = FightDps.GetFightDamage(this, target, EffectNum);

				bool attack = fightDamage.ModifyHpType != ModifyHpType.LostHold;
				UnderStand = fightDamage.ModifyHpType == ModifyHpType.UnderStand;
				// EffectValue as it stands after GetFightDamage is added up; the sum is written
				// back only after all targets are done.
				totalValue += (float)EffectValue;

				DoEffectSK(attack, target);
			});

			EffectValue = totalValue;
		}

		/// <summary>
		/// Restores EffectNum to 1 and UnderStand to false so the next use starts from defaults.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			EffectNum = 1;
			UnderStand = false;
		}
	}
}
