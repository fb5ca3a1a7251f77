/*
 * Converts the EffectValue of the skill that triggered this one into the strength of a buff
 * attached to each target. Without a source skill it logs an error and does nothing; with a
 * non-positive strength every target is reported as unaffected.
 */
namespace HotUpdateScripts
{
	class FightDpsByAddBuffSkill : FightAfterSkill
	{
		public FightDpsByAddBuffSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log($"DpsByAddBuff类技能执行逻辑...{SourceSkillId}");

			// 获取来源技能
			var sourceSkill = GetSourceSkill();

			if (sourceSkill == null)
			{
				FightDebug.Error("获取上一个技能失败");
				return;
			}

			var transVal = SkillArgs[4];
			// SkillArgs[4] is per-mille, so a source EffectValue of 500 with 300 gives 150.
			// SkillArgs[0] is the buff id and SkillArgs[1]..[3] fill the same Attach slots other
			// buff skills use.
			var value = sourceSkill.EffectValue * (transVal / 1000f);

			Targets.ForEach(target =>
			{
				// A zero or negative value skips the attach and its events but still calls
				// DoEffectSK with false.
				if (value > 0)
				{
					// 挂上buff
					cfg.Game.SkillBuffData buffConf = OwnerRole.FightBase.GetSkillConfig(SkillArgs[0], (int)cfg.Game.SkillType.Buff) as cfg.Game.SkillBuffData;
					OwnerRole.FightBase.Eventer.OnPreAddBuff.Emit(OwnerRole, target, buffConf.Id, AfterSkillConf.Id, this);

					var effect = target.Data.BuffStore.Attach(this, SkillArgs[0], SkillArgs[1], SkillArgs[2], SkillArgs[3], value, false);
					bool succ = effect.Item1 == EffectTipsType.NONE;

					OwnerRole.FightBase.Eventer.OnAddBuffEnd.Emit(OwnerRole, target, buffConf.Id, succ, AfterSkillConf.Id, effect.Item2, this);

					DoEffectSK(succ, target);
				}
				else
				{
					DoEffectSK(false, target);
				}
			});
		}
	}
}
