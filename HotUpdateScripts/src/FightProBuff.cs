/*
 * Adds flat property bonuses to the owner from pairs of property type and value, and takes them
 * off again in Restore. Restore recomputes each amount rather than storing it, so EffectNum and
 * EffectAmplify must be the same then as at activation for the removal to match.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    internal class FightProBuff:FightBuff
    {
        public override void OnActivate()
        {
            var argu = BuffConf.EffectArgu;
            // Empty or odd-length lists log an error and apply nothing, and Restore skips them the
            // same way, so the two stay balanced.
            if (argu.Count == 0 || argu.Count%2!=0)
            {
                FightDebug.Error($"buff效果参数配置错误 ID={BuffConf.Id},参数[属性类型][ 属性值]多组");
                return;
            }
            int index = 0;
            while (index < argu.Count)
            {
                var proType = argu[index++];
                var value = argu[index++];
                // EffectAmplify adds a per-mille boost on top: value 100, EffectNum 2 and amplify
                // 500 give 300.
                var buffValue = value * EffectNum*(1+EffectAmplify/1000f);
                OwnerRole.AddProperty(proType, buffValue,null);
            }
        }

        protected override void Restore()
        {
            var argu = BuffConf.EffectArgu;

            if (argu.Count == 0 || argu.Count%2!=0)
            {
                FightDebug.Error($"buff效果参数配置错误 ID={BuffConf.Id},参数[属性类型][ 属性值]多组");
                return;
            }

            int index = 0;
            while (index < argu.Count)
            {
                var proType = argu[index++];
                var value = argu[index++];
                var buffValue = value * EffectNum*(1+EffectAmplify/1000f);//加上buff额外改变量
                OwnerRole.AddProperty(proType, -buffValue,null);
            }
        }

        public override bool NeedHpSync()
        {
            var argu = BuffConf.EffectArgu;

            // 组数个数检测
            if (argu.Count == 0 || argu.Count%2!=0)
            {
                return false;
            }

            int index = 0;
            while (index < argu.Count)
            {
                var proType = argu[index++];
                var value = argu[index++];

                // One HP-related type is enough to request a sync.
                if (HpPropertys.Contains((PropertyType)proType))
                {
                    return true;//这些属性发生了变化 现有框架的属性变化没有 buffvalue
                }
            }

            return false;
        }
    }
}
