/*
 * FightSkill is a role's main skill with a cooldown. Emit records a main-skill log, then runs each
 * configured child sub-skill, then any queued inserted sub-skills, and finally the counter-attack
 * follow-ups. Each sub-skill is checked once and then run DoVal times inside a Create/Packet log
 * pair, and the main log is sent after all of them. PassiveMainSkill bundles a role, skill id,
 * target, counter-attack flag, follow-ups and a coefficient defaulting to 1000.
 */
using System;
using System.Collections.Generic;
namespace HotUpdateScripts
{
	public class FightSkill
	{
		public FightRole OwnerRole;
		public int CD = 0;
		public int MaxCD = 0;

		public List<Dictionary<string, string>> Where = new List<Dictionary<string, string>>();
		/// <summary>
		/// Filled by InsertAfterSkill and drained first in, first out at the end of Emit; ids
		/// queued during the drain also run in the same loop.
		/// </summary>
		private Queue<int> insertSkills = new Queue<int>();
		public List<int> ChildSkillsId;
		public List<int> BeatBackFollows = new List<int>();
		public cfg.Game.SkillAtkData SkillConf;
		public int SkillLv;
		public bool BeatBack;
		public int SkillParam;
		public int EffectCoef = 1000;
		/// <summary>
		/// Overwritten for each sub-skill, so after Emit it holds the targets of the last one
		/// processed.
		/// </summary>
		public List<FightRole> CurChildTargets = new List<FightRole>();
		public FightSkill(FightRole role, cfg.Game.SkillAtkData skillConf, int skillLv)
		{
			OwnerRole = role;
			SkillConf = skillConf;
			SkillLv = skillLv;
			ChildSkillsId = skillConf.ChildSkill.Id;
			MaxCD = skillConf.CD;
			CD = 0;
			foreach (string where in skillConf.Where)
			{
				Where.Add(FightUtils.StrToKV(where));
			}
		}
		public void Emit(int target = 0)
		{
			FightDebug.Log(string.Format("{0}主技能触发：{1} ",OwnerRole.Data.UniqueId, SkillConf.Id));
			if (BeatBack)
			{
				ComEffectTips eft = new ComEffectTips();
				eft.type = EffectTipsType.ResultBreakFree;//反击空天斩
				eft.to = OwnerRole.Data.Rid;
				OwnerRole.FightBase.SendCmd(eft);
			}
			OwnerRole.FightBase.SetMainSkillLog(CreateMainSkillLog(target));

			for (int i = 0; i < ChildSkillsId.Count; i++)
			{
				FightAfterSkill skill = OwnerRole.GetAfterAtk(ChildSkillsId[i]);
				if (skill == null)
				{
					continue;
				}
				skill.SourceSkillId = SkillConf.Id;
				// One roll and one target search cover all DoVal repetitions, and the log pair is
				// still written when the check fails.
				bool can = skill.CheckEmit();
				CurChildTargets.Clear();
				if (skill.Targets != null) CurChildTargets.AddRange(skill.Targets);
				//效果行动次数行也成功失败！
				for (int j = 0; j < skill.DoVal; j++)
				{
					OwnerRole.FightBase.CreateAfterSkillLog(skill.Targets);
					if (can) skill.DirectEmit();
					OwnerRole.FightBase.PacketAfterSkillLog();
				}
			}
			while (insertSkills.Count > 0)
			{
				FightAfterSkill skill = OwnerRole.GetAfterAtk(insertSkills.Dequeue());
				if (skill == null)
				{
					continue;
				}
				skill.SourceSkillId = SkillConf.Id;
				bool can = skill.CheckEmit();
				CurChildTargets.Clear();
				if (skill.Targets != null) CurChildTargets.AddRange(skill.Targets);
				for (int j = 0; j < skill.DoVal; j++)
				{
					OwnerRole.FightBase.CreateAfterSkillLog(skill.Targets);
					if (can) skill.DirectEmit();
					OwnerRole.FightBase.PacketAfterSkillLog();
				}
			}
			// Clears BeatBack and EffectCoef before the main log is sent; the counter-attack
			// follow-ups then run outside any sub-skill log pair.
			Clear();
			OwnerRole.FightBase.SendMainSkillLog();
			DoBeatBackFollows();
		}

		/// <summary>
		/// Runs like the child loop but without log pairs, and empties the list afterwards so each
		/// follow-up fires once.
		/// </summary>
		private void DoBeatBackFollows()
		{
			if (BeatBackFollows.Count == 0)
				return;
			FightDebug.Log(string.Format("{0}用{1}反击后续子技能触发技能个数={2}",OwnerRole.Data.UniqueId,SkillConf.Id,BeatBackFollows.Count));
			for (int i = 0; i < BeatBackFollows.Count; i++)
			{

				FightAfterSkill skill = OwnerRole.GetAfterAtk(BeatBackFollows[i]);
				if (skill == null) 
				{
					continue;
				}
				skill.SourceSkillId = SkillConf.Id;
                bool can = skill.CheckEmit();
				CurChildTargets.Clear();
				if (skill.Targets != null) CurChildTargets.AddRange(skill.Targets);

				for (int j = 0; j < skill.DoVal; j++)
				{
					if (can) skill.DirectEmit();
				}
			}
            BeatBackFollows.Clear();
		}

        private ComSkillAtk CreateMainSkillLog(int target)
		{
			ComSkillAtk log = new ComSkillAtk();
			log.target = target;
			log.from = OwnerRole.Data.Rid;
			log.skillid = SkillConf.Id;
			log.lv = SkillConf.Level;
            return log;
		}

		public void InsertAfterSkill(int skillId)
		{
			insertSkills.Enqueue(skillId);
		}

		/// <summary>
		/// Only a positive CD changes, and it never goes below 0: CD 1 with val 3 gives -2, which
		/// is clamped to 0.
		/// </summary>
		public int MinusCD(int val = 1)
		{
			if (CD > 0)
			{
                CD -= val;
				if (CD < 0)
                    CD = 0;
                SetCD(CD);
			}
			return CD;
		}

		public int ResetCD()
		{
			CD = MaxCD;
			return CD;
		}

		public int SetCD(int newVal)
		{
			CD = newVal;
			return CD;
		}

		public void Clear()
		{
			EffectCoef = 1000;
			BeatBack = false;
		}

		/// <summary>
		/// Evaluates the Where conditions against every role in FightBase.Roles.
		/// </summary>
		public bool CanEmit()
		{
			return FightTarget.Where(OwnerRole.FightBase.Roles, OwnerRole, Where);
		}
	}

	public class PassiveMainSkill
	{
		public FightRole Role;
		public int SkillId;
		public int Target;
		public bool BeatBack;
		public List<int> BeatBackFollows = new List<int>();
		public int Coef = 1000;
	}
}
