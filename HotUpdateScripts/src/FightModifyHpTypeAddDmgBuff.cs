/*
 * Changes damage by EffectNum times args[1] when the hit's ModifyHpType equals args[0]; fewer than
 * two args disables it. No skill-type filter applies here.
 */
namespace HotUpdateScripts
{
    /// <summary>
    /// 携带此类战斗BUFF的角色施放主动技能命中目标时对处于某类护盾类型状态下的目标造成的伤害提高/减少值
    /// </summary>
    class FightModifyHpTypeAddDmgBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            if (BuffConf.EffectArgu.Count < 2 || (int) dps.ModifyHpType != BuffConf.EffectArgu[0])
                return;
            int per = EffectNum * BuffConf.EffectArgu[1];
            if (per > 0)
                dps.SkillCorrection_Per.Add(per);
            else
                dps.ReduceDmg_Per.Add(-per);
        }
    }
}
