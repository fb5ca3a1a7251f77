/*
 * Raises the damage its owner takes from after-skill hits: before each such hit, it adds the stack
 * count times the first configured argument to the hit's skill correction percentages.
 */
using cfg.Game;
using Google.Protobuf;
using Google.Protobuf.Collections;
using GameProto;

namespace HotUpdateScripts
{
    /// <summary>
    /// 3_58-防御破坏
    /// 受到[互动]增加[层数*参数]‰伤害
    /// </summary>
    class FightDefenseBreakBuff : FightBuff
    {
        /// <summary>
        /// 受到攻击之前 受击者检查相关增／减益BUFF和技能
        /// </summary>
        public override void OnBeHitCheck(DpsData dps)
        {
            var skill = dps.SourceSkill as FightAfterSkill;
            if (skill == null) return;
            // With no argument configured, an error is logged and the hit is left unchanged.
            if (BuffConf.EffectArgu.Count == 0)
            {
                FightDebug.Error($"BuffId = {BuffConf.Id},参数不对【受到增加伤害千分比】");
                return;
            }
            // For example, 3 stacks with argument 50 adds 150.
            var rate = (EffectNum * BuffConf.EffectArgu[0]);
            dps.SkillCorrection_Per.Add(rate);
        }
    }
}
