/*
 * Adds a damage bonus or damage reduction to an outgoing hit, but only when the hit comes from a
 * FightAfterSkill. The bonus can be limited to one of the owner's listed skills through
 * EffectArgu[0], which is 1-based, with 0 meaning any skill. It can also be limited by a target HP
 * threshold in EffectArgu[2], read in thousandths. The amount is EffectNum × EffectArgu[1], routed
 * by its sign.
 */
using cfg.Game;
using System;

namespace HotUpdateScripts
{
    /// <summary>
    /// 伤害增幅buff
    /// </summary>
    class FightAddDmgBuff : FightBuff
    {
        //EffectArgu[0] == 0全部技能
        //EffectArgu[0] == N 第N个技能增幅
        //EffectArgu[1] == 伤害修正千分比
        //EffectArgu[2] == 血量千分比
        public override void OnAttackCheck(DpsData dps)
        {
            var aftr = dps.SourceSkill as FightAfterSkill;
            if (aftr == null) return;
            // With only two arguments, the HP check below is skipped; it runs only when there are
            // exactly three.
            if (BuffConf.EffectArgu.Count < 2)
            {
                FightDebug.Error($"BuffId = {BuffConf.Id},参数不对【生效技能位】【伤害修正千分比】【生效血量千分比】");
                return;
            }
            int effectSkillIndex = BuffConf.EffectArgu[0];
            if (effectSkillIndex > 0) {
                var skill = aftr.GetMainSkill();
                if (skill == null) return;
                // Converts the 1-based setting to a list index, e.g. 2 → index 1.
                effectSkillIndex = Math.Max(0, effectSkillIndex - 1);
                if (OwnerRole.ShowKills.Count <= effectSkillIndex) return;
                int sIndex = OwnerRole.ShowKills[effectSkillIndex];
                // Applies only when the entry at that index equals the config Id of the hit's main
                // skill.
                if (sIndex != skill.SkillConf.Id) return;
            }
            if (BuffConf.EffectArgu.Count == 3)
            {
                //当角色本身血量高于某一数值则执行伤害修正
                FixedPoint realHpPer = (FixedPoint)dps.to.GetProperty(PropertyType.HpPer) * 1000;
                int bufHpTemp = BuffConf.EffectArgu[2];
                // A positive threshold requires HP at or above it (500 → at least 600 passes),
                // while a negative one requires HP at or below its magnitude (-300 → at most 300);
                // a threshold of 0 always passes.
                if (bufHpTemp > 0) //正数
                {
                    if (realHpPer < bufHpTemp) return;
                }
                else if (bufHpTemp < 0) //负数
                {
                    if (realHpPer > -bufHpTemp) return;
                }
            }
            // Example: EffectNum 2 and argument -100 give -200, so 200 is added to ReduceDmg_Per.
            // A zero total also goes to ReduceDmg_Per, as 0.
            int total = EffectNum * BuffConf.EffectArgu[1];
            if (total > 0)
            {
                dps.SkillCorrection_Per.Add(total);
            }
            else
            {
                dps.ReduceDmg_Per.Add(-total);
            }
        }
    }
}
