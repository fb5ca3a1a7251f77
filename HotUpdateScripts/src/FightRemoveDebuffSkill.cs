/*
 * Strips matching buffs from each target, or only peels stacks off buffs whose stacks exceed a
 * limit. SkillArgs gives type, count (-1 unlimited), per-mille chance and an optional stack limit.
 * Each full removal adds 1 to EffectValue, sends a self or enemy removal tip and is bracketed by
 * the remove-buff events; the first buff removed from a target is reported in OnCleanSkillExecute.
 */
using System;
using System.Linq;

namespace HotUpdateScripts
{
	class FightRemoveDebuffSkill : FightAfterSkill
	{
		public FightRemoveDebuffSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}
		protected override void DoLogic()
		{
			FightDebug.Log($"{OwnerRole.Data.UniqueId}执行RemoveDebuff类技能执行逻辑id={AfterSkillConf.Id}...");
			int value = SkillArgs[0];    // 要移除的buff类型
			int cnt = SkillArgs[1];      // 移除的数量
			int prob = SkillArgs[2];      // 几率
			// With no fourth argument the limit is 0, meaning any stack count may be fully
			// removed.
			int overlapNum = SkillArgs.Count < 4 ? 0 : SkillArgs[3];    // 最高叠加层数

			byte side = OwnerRole.Data.Side;

			Targets.ForEach(target =>
			{
				int leftCnt = cnt;
				bool takeEffect = false;
				bool hasRemove = false;
				int buffId = 0;
				int effectNum = 0;

				target.Data.BuffStore.ForEach(buff =>
				{
					bool isConform = buff.IsConformBuff(value);
					// leftCnt restarts for each target and drops only on full removals; peeling
					// stacks does not use it up.
					bool isNeedRemove = (cnt == -1 || leftCnt > 0);
					if (isNeedRemove & isConform)
					{
						// Above the limit, the stack count drops by the limit instead. Example:
						// limit 2 on 5 stacks leaves 3, then Activate(0f) and SyncData(1) are
						// called. Both paths need RemoveType set or the caster to be the target,
						// plus a passing roll.
						if (overlapNum == 0 || buff.OverlapNum <= overlapNum)           // overlapNum为0或该buff层数不超过去除的层数
						{
							bool succ = false;
							OwnerRole.FightBase.Eventer.OnPreRemoveBuff.Emit(OwnerRole, target, buff.BuffConf.Id, AfterSkillConf.Id, this);
							// 有些buff不可净化，骚操作的那个buff用自己吃骚操作掉，可以移除
							if ((buff.BuffConf.RemoveType || OwnerRole.Data.Rid == target.Data.Rid) && Rand(prob))
							{
								// 移除buff
								FightDebug.Log($"成功净化buff{buff.BuffConf.Id}");
								EffectValue += 1;

								buff.End(this);

								leftCnt--;
								takeEffect = true;
								succ = true;

								var tips = new ComEffectTips();
								tips.to = target.Data.Rid;
								tips.type = target.Data.Side == side ? EffectTipsType.SELF_REMOVE_BUFF : EffectTipsType.ENEMY_REMOVE_BUFF;
								OwnerRole.FightBase.SendCmd(tips);

								// Only the first removal's id and EffectNum are kept for the
								// clean-execute event.
								if (hasRemove == false)
								{
									hasRemove = true;
									buffId = buff.BuffConf.Id;
									effectNum = buff.EffectNum;
								}
							}
							OwnerRole.FightBase.Eventer.OnRemoveBuffEnd.Emit(OwnerRole, target, buff.BuffConf.Id, succ, AfterSkillConf.Id, buff.EffectNum, this);
						}
						else if ((buff.BuffConf.RemoveType || OwnerRole.Data.Rid == target.Data.Rid) && Rand(prob))
						{
							// 减少层数
							buff.OverlapNum -= overlapNum;
							buff.Activate(0f);
							buff.SyncData(1);
							takeEffect = true;
						}
					}
				});

				// 消除技能释放完成之后的回调
				OwnerRole.FightBase.Eventer.OnCleanSkillExecute.Emit(OwnerRole, target, buffId, hasRemove, AfterSkillConf.Id, effectNum, this);
				DoEffectSK(takeEffect, target);
			});
		}

		/// <summary>
		/// 计算几率是否成功
		/// </summary>
		/// <param name="prob"></param>
		/// <returns></returns>
		private bool Rand(int prob)
		{
			// Succeeds when the 1..1000 roll is below prob, so 300 passes on rolls under 300.
			int rand = OwnerRole.FightBase.Rand(1, 1000);
			return rand < prob;
		}
	}
}
