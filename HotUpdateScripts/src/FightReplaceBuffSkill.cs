/*
 * Swaps matching buffs on each target for the buff named by their config's ReplaceBuffID, keeping
 * stacks and rounds, under a per-target and an overall limit; the old buff is ended whatever
 * Attach returned.
 */
namespace HotUpdateScripts
{
	class FightReplaceBuffSkill : FightAfterSkill
	{
		public FightReplaceBuffSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("ReplaceBuff类技能执行逻辑...");
			// -1 becomes 999 for either limit, which in practice means no cap.
			var singleCnt = SkillArgs[1] == -1 ? 999 : SkillArgs[1];          // 每个人删除的数量
			var totalCnt = SkillArgs[2] == -1 ? 999 : SkillArgs[2];           // 总共删除的数量
			int effectType = SkillArgs[0];                                   // 效果类型
			int curCnt = 0;

			Targets.ForEach(target =>
			{
				bool takeEffect = false;
				int cnt = 0;
				// The total limit is checked before each target and again for each buff.
				if (curCnt < totalCnt)
				{
					target.Data.BuffStore.ForEach(buff =>
					{
						if (buff.IsConformBuff(effectType) && cnt < singleCnt && curCnt < totalCnt)
						{
							OwnerRole.FightBase.Eventer.OnPreAddBuff.Emit(OwnerRole, target, buff.BuffConf.Id, AfterSkillConf.Id, this);
							// AlwaysExist buffs are passed round -1; the final true is passed
							// where other plain adds pass false.
							var effect = target.Data.BuffStore.Attach(this, buff.BuffConf.ReplaceBuffID, 1000, buff.OverlapNum, buff.AlwaysExist ? -1 : buff.Round, 0f, true);
							bool effectSucc = effect.Item1 == EffectTipsType.NONE;
							buff.End(this);
							curCnt++;
							cnt++;
							// Overwritten per replacement, so it reflects only the last swap on
							// this target.
							takeEffect = effectSucc;
							OwnerRole.FightBase.Eventer.OnAddBuffEnd.Emit(OwnerRole, target, buff.BuffConf.ReplaceBuffID, effectSucc, AfterSkillConf.Id, effect.Item2, this);
						}
					});
				}

				// Set for each target, so after the loop EffectValue holds the last target's swap
				// count.
				EffectValue = cnt;
				DoEffectSK(takeEffect, target);
			});
		}
	}
}
