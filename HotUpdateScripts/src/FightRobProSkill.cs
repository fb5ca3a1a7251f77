/*
 * Only logs when run; GetToRole resolves a selector into the roles a transfer would go to.
 */
using System.Collections.Generic;

namespace HotUpdateScripts
{
	class FightRobProSkill : FightAfterSkill
	{
		public FightRobProSkill(FightRole role, cfg.Game.SkillAfteratkData skillConf) : base(role, skillConf)
		{
		}

		protected override void DoLogic()
		{
			FightDebug.Log($"RobPro类技能执行逻辑...");
		}

		/// <summary>
		/// 0 means the caster alone; any other value means every role on the caster's side that is
		/// not dead.
		/// </summary>
		private List<FightRole> GetToRole(int pRobTarget)
		{
			if (pRobTarget == 0)
			{
				return new List<FightRole> { OwnerRole };
			}else
			{
				return OwnerRole.FightBase.Roles.FindAll(role => role.Data.Side == OwnerRole.Data.Side && !role.IsDead());
			}
		}
	}
}
