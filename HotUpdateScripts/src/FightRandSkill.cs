/*
 * Chooses one of several after-attack sub-skills at random and fires it. CheckEmit rolls the
 * trigger chance, checks conditions, picks the sub-skill and takes targets from it; DoLogic later
 * emits that chosen sub-skill, so CheckEmit must run first, and Clear drops the choice.
 */
using System.Collections.Generic;

namespace HotUpdateScripts
{
	class FightRandSkill : FightAfterSkill
	{
		private FightAfterSkill CurRandSkill;     // 当前随机的子技能

		public FightRandSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}

		/// <summary>
		/// A roll above AfterSkillConf.EmitPR fails, so EmitPR 300 passes rolls up to 300. The
		/// sub-skill is chosen before targeting, so Targets come from the chosen sub-skill's
		/// settings.
		/// </summary>
		public override bool CheckEmit(List<FightRole> target = null)
		{
			Targets?.Clear();

			// 判断概率
			int rand = OwnerRole.FightBase.Rand(1, 1000);
			FightDebug.Log($"{SourceSkillId} 的子技能 {AfterSkillConf.Id} 触发几率判断：{rand}");
			if (rand > AfterSkillConf.EmitPR) return false;

			// 计算触发条件
			if (!FightArgu.CheckAfterSkillArgu(AfterSkillConf)) return false;

			CurRandSkill = RandSkill();
			(bool, List<FightRole>) tuple = FightTarget.GetAfterSkillTarget(CurRandSkill, target);
			bool cond = tuple.Item1;
			List<FightRole> pTargets = tuple.Item2;
			Targets = pTargets;

			if (!cond)
			{
				Targets.Clear();
				FightDebug.Log($"{AfterSkillConf.Id}.释放条件不符合");
				return false;
			}

			if (pTargets.Count == 0)
			{
				FightDebug.Log($"{AfterSkillConf.Id}.没有找到目标");
				return false;
			}

			return true;         // 概率大于随机数，OK
		}

		public FightAfterSkill RandSkill()
		{
			if (SkillArgs.Count == 0)
				return null;

			// Each entry gets an equal per-mille band. Example: 4 entries give 250 each; roll 600
			// stops at i = 2 (bound 750), sets main-skill param 3 and returns the after-attack
			// skill SkillArgs[2].
			float pr = 1000f / SkillArgs.Count;

			// 保证概率一样
			int randVal = OwnerRole.FightBase.Rand(1, 1000);
			for (int i = 0; i < SkillArgs.Count; i++)
			{
				float max = pr * (i + 1);
				if (randVal <= max)
				{
					OwnerRole.FightBase.SetMainSkillParam(i + 1);
					FightAfterSkill skill = OwnerRole.GetAfterAtk(SkillArgs[i]);

					return skill;
				}
			}

			return null;
		}

		protected override void DoLogic()
		{
			FightDebug.Log("随机释放技能执行逻辑...");
			if (CurRandSkill == null) return;
			//传递技能id   (选Rand随机出什么技能出来可以发对技能)
			CurRandSkill.SourceSkillId = OnlyId;
			CurRandSkill?.Emit();
		}

		public override void Clear()
		{
			base.Clear();

			CurRandSkill = null;
		}
	}
}
