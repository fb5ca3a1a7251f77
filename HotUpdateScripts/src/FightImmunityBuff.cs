/*
 * Blocks a buff being added to its owner by setting an immunity result when the buff matches a
 * configured argument, or matches the fixed argument 1.
 */
using cfg.Game;
using Google.Protobuf;
using Google.Protobuf.Collections;
using GameProto;

namespace HotUpdateScripts
{
    /// <summary>
    /// 免疫buff
    /// </summary>
    class FightImmunityBuff : FightBuff
    {
        /// <summary>
        /// 添加BUFF之前
        /// </summary>
        public override void OnBeAddBuff(BuffDps dps)
        {
            // A request with CheckImmunity set passes through with no check.
            if (dps.CheckImmunity)
                return;

            var Effects = BuffConf.EffectArgu;
            //参数表示BUFF类型
            foreach (var item in Effects)
            {
                if (FightUtils.IsConformBuff(item, dps.BuffCfg))
                {
                    dps.Result = EffectTipsType.ImmunityBuff;
                    return;
                }
            }

            // This check runs even when the argument list is empty, so such a config still blocks
            // whatever IsConformBuff accepts for 1.
            if (FightUtils.IsConformBuff(1, dps.BuffCfg))
            {
                dps.Result = EffectTipsType.ImmunityBuff;
            }
        }
    }
}
