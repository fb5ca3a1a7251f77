/*
 * Moves the caster's buffs of one type onto the targets, one buff per target, copying stacks and
 * rounds and ending the caster's copy. If the caster has no matching buff, nothing runs, not even
 * DoEffectSK.
 */
namespace HotUpdateScripts
{
	//自身的buff转移给指定对象
	class FightShiftBuffSkill : FightAfterSkill
	{
		public FightShiftBuffSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log("ShiftBuff类技能执行逻辑...");
			int effectType = SkillArgs[0];
			int cnt = SkillArgs[1];
			int index = 0;

			// Snapshot taken before any move, so buffs ended in the loop stay in the list and keep
			// their order.
			var buffList = OwnerRole.Data.BuffStore.GetBuffListByFilter(o => {
				return o.IsConformBuff(effectType);
			});

			if (buffList.Count == 0)
				return;

			Targets.ForEach(target =>
			{
				bool takeEffect = false;
				// With cnt -1, index is still bounded by the list size when there are more targets than
				// buffs.
				if (index < buffList.Count && (cnt == -1 || index < cnt) && buffList.Count > 0)
				{
					// Buffs are dealt in list order, so with cnt 2, three targets and five buffs,
					// the first two targets get one each and the third none.
					FightBuff curBuff = buffList[index++];
					OwnerRole.FightBase.Eventer.OnPreAddBuff.Emit(OwnerRole, target, curBuff.BuffConf.Id, AfterSkillConf.Id, this);
					var effect = target.Data.BuffStore.Attach(this, curBuff.BuffConf.Id, 1000, curBuff.OverlapNum, curBuff.AlwaysExist ? -1 : curBuff.Round, 0f, true);
					bool effectSucc = effect.Item1 == EffectTipsType.NONE;
					// The caster's buff ends even when Attach fails.
					curBuff.End(this);

					OwnerRole.FightBase.Eventer.OnShiftBuffEnd.Emit(OwnerRole, target, curBuff.BuffConf.Id, effectSucc, AfterSkillConf.Id, effect.Item2, this);
					OwnerRole.FightBase.Eventer.OnAddBuffEnd.Emit(OwnerRole, target, curBuff.BuffConf.Id, effectSucc, AfterSkillConf.Id, effect.Item2, this);
					// Removal is reported against the caster as both roles, always as successful,
					// with the buff's EffectNum.
					OwnerRole.FightBase.Eventer.OnRemoveBuffEnd.Emit(OwnerRole, OwnerRole, curBuff.BuffConf.Id, true, AfterSkillConf.Id, curBuff.EffectNum, this);
					takeEffect = effectSucc;
					if (effectSucc)
					{
						//选显示清除XX增益状态
						var tips = new ComEffectTips();
						tips.type = EffectTipsType.SHIFT_BUFF;
						tips.to = OwnerRole.Data.Rid;
						OwnerRole.FightBase.SendCmd(tips);
					}
				}

				DoEffectSK(takeEffect, target);
			});
		}
	}
}
