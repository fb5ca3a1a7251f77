/*
 * Gathers matching buffs from every role on the caster's side and hands them out one per target,
 * copying stacks and rounds and ending the source buff. Unlike single-role shifting, an empty pool
 * does not return early, so each target still gets DoEffectSK with false.
 */
using System.Collections.Generic;

namespace HotUpdateScripts
{
	//所有玩家一方的buffShift给到指定对象
	class FightShiftOurAllBuffSkill : FightAfterSkill
	{
		public FightShiftOurAllBuffSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("ShiftOurAllBuff类技能执行逻辑...");
			int effectType = SkillArgs[0];
			int cnt = SkillArgs[1];
			int index = 0;

			// Filled by appending each ally's matches in Roles order, so earlier roles' buffs are
			// handed out first.
			List<FightBuff> buffList = new List<FightBuff>();

			var roles = OwnerRole.FightBase.Roles;
			foreach(var role in roles)
			{
				if (role.Data.Side != OwnerRole.Data.Side) continue;
				role.Data.BuffStore.GetBuffListByFilter(o =>
				{
					return o.IsConformBuff(effectType);
				}, buffList);
			}

			Targets.ForEach(target =>
			{
				bool takeEffect = false;
				if (index < buffList.Count && (cnt == -1 || index < cnt) && buffList.Count > 0)
				{
					FightBuff curBuff = buffList[index++];
					OwnerRole.FightBase.Eventer.OnPreAddBuff.Emit(OwnerRole, target, curBuff.BuffConf.Id, AfterSkillConf.Id, this);
					// AlwaysExist buffs are copied with round -1; the source buff is ended
					// regardless of Attach's result.
					var effect = target.Data.BuffStore.Attach(this, curBuff.BuffConf.Id, 1000, curBuff.OverlapNum, curBuff.AlwaysExist ? -1 : curBuff.Round, 0f, true);
					bool effectSucc = effect.Item1 == EffectTipsType.NONE;
					curBuff.End(this);

					OwnerRole.FightBase.Eventer.OnShiftBuffEnd.Emit(OwnerRole, target, curBuff.BuffConf.Id, effectSucc, AfterSkillConf.Id, effect.Item2, this);
					OwnerRole.FightBase.Eventer.OnAddBuffEnd.Emit(OwnerRole, target, curBuff.BuffConf.Id, effectSucc, AfterSkillConf.Id, effect.Item2, this);
					// Removal is reported with OwnerRole as both roles even when the buff came
					// from an ally, and passes OverlapNum as the last argument.
					OwnerRole.FightBase.Eventer.OnRemoveBuffEnd.Emit(OwnerRole, OwnerRole, curBuff.BuffConf.Id, true, AfterSkillConf.Id, curBuff.OverlapNum, this);
					takeEffect = effectSucc;
					if (effectSucc)
					{
						//选显示清除XX增益状态
						var tips = new ComEffectTips();
						tips.type = EffectTipsType.SHIFT_BUFF;
						tips.to = target.Data.Rid;
						OwnerRole.FightBase.SendCmd(tips);
					}
				}

				DoEffectSK(takeEffect, target);
			});
		}
	}
}
