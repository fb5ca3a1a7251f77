using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 根据阵亡人数调整伤害，每阵亡一人伤害修正X‰
    /// </summary>
    class FightAddDmgByDeathNumBuff : FightBuff
    {
        //EffectArgu[0] == 1 统计己方阵亡人数，其他值统计敌方阵亡人数
        //EffectArgu[1] 每个阵亡角色的伤害修正千分比

        /// <summary>
        /// Damage dealt by after-skills changes by dead roles * stacks * args[1]. For example, 2
        /// dead allies, 1 stack and 150 give 300; a negative product goes to damage reduction.
        /// </summary>
        public override void OnAttackCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightAfterSkill))
                return;
            if (BuffConf.EffectArgu.Count < 2)
            {
                FightDebug.Error($"BuffId = {BuffConf.Id},参数不对【统计阵营】【每阵亡一人伤害修正千分比】");
                return;
            }
            int per = GetDeathNum() * EffectNum * BuffConf.EffectArgu[1];
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else if (per < 0)
                dps.ReduceDmg_Per.Add(-per);
        }

        /// <summary>
        /// Counts the dead roles still on the field for the configured side.
        /// </summary>
        private int GetDeathNum()
        {
            int side = BuffConf.EffectArgu[0] == 1 ? OwnerRole.Data.Side : OwnerRole.Data.Side == 1 ? 2 : 1;
            int num = 0;
            OwnerRole.FightBase.Roles.ForEach(role =>
            {
                if (role.Data.Side == side && !role.Data.ALive)
                    num++;
            });
            return num;
        }
    }
}
