/*
 * Attaches a configured buff to each target, with a strength built from the buff config's property
 * triples and raised when the target already has a buff of a given effect type. For each target it
 * emits OnPreAddBuff, computes the strength, calls BuffStore.Attach, emits OnAddBuffEnd, then
 * calls DoEffectSK; success means Attach returned EffectTipsType.NONE.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HotUpdateScripts
{
	class FightAddShieldBuffSkill : FightAfterSkill
	{
		public FightAddShieldBuffSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}

		protected override void DoLogic()
		{
			FightDebug.Log("AddBuff类技能执行逻辑...");
			// SkillArgs layout: effect type to look for, per-mille bonus, buff id, then three
			// values handed unchanged to Attach.
			int buffEffct = SkillArgs[0];
			int buffPre = SkillArgs[1];

			int id = SkillArgs[2];
			cfg.Game.SkillBuffData buffConf = OwnerRole.FightBase.GetSkillConfig(id, (int)cfg.Game.SkillType.Buff) as cfg.Game.SkillBuffData;
			int randVal = SkillArgs[3];

			int numVal = SkillArgs[4];
			int round = SkillArgs[5];

			Targets.ForEach(target =>
			{
				OwnerRole.FightBase.Eventer.OnPreAddBuff.Emit(OwnerRole, target, buffConf.Id, AfterSkillConf.Id, this);

				// 根据数据内容计算强度
				List<int> effectArgu = buffConf.EffectArgu;
				float value = 0;
				// EffectArgu is read as triples (side flag, property type, per-mille); flag 1
				// reads the target, any other value reads the caster. Example: a property of 2000
				// at 500 adds 1000. A property TryGetProperty cannot find adds nothing.
				for (int index = 0; index < effectArgu.Count;)
				{
					int isOwn = effectArgu[index++];                 //属于释放者还是目标
					int targetArgu = effectArgu[index++];             //属性类型
					int percent = effectArgu[index];                 //属性千分比
					FightRole role = isOwn == 1 ? target : OwnerRole;
					if (role.TryGetProperty(targetArgu, out float proper))
						value += proper * percent / 1000f;
					index++;
				}

				// If any target buff lists the effect type, strength is scaled by 1 + bonus/1000,
				// so a bonus of 200 turns 1000 into 1200.
				bool has = false;
				target.Data.BuffStore.ForEach(buff =>
				{
					if (buff.BuffConf.Effect.Contains((cfg.Game.BuffEffectType)buffEffct)) has = true;
				});
				// 挂上buff
				var effect = target.Data.BuffStore.Attach(this, id, randVal, numVal, round, has?value*(1+buffPre/1000f):value, false);
				bool succ = effect.Item1 == EffectTipsType.NONE;

				OwnerRole.FightBase.Eventer.OnAddBuffEnd.Emit(OwnerRole, target, buffConf.Id, succ,
					AfterSkillConf.Id, effect.Item2, this);

				DoEffectSK(succ, target);
			});
		}
	}
}
