using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// demo可叠加增益buff：每层增加配置的属性
    /// </summary>
    class FightAddEffectBuff : FightBuff
    {
        //EffectArgu 多组【属性类型】【每层属性值】

        /// <summary>
        /// Property and amount granted by the last activation, so Restore takes back exactly that.
        /// </summary>
        private List<KeyValuePair<int, float>> granted = new List<KeyValuePair<int, float>>();

        /// <summary>
        /// Each pair grants value * stacks * (1 + EffectAmplify / 1000). For example, 50 with 3
        /// stacks and amplify 200 gives 180.
        /// </summary>
        public override void OnActivate()
        {
            var effects = BuffConf.EffectArgu;
            if (effects.Count == 0 || effects.Count % 2 != 0)
            {
                FightDebug.Error($"buff效果参数配置错误 ID={BuffConf.Id},参数[属性类型][ 属性值]多组");
                return;
            }
            for (int i = 0; i < effects.Count; i += 2)
            {
                float value = effects[i + 1] * EffectNum * (1 + EffectAmplify / 1000f);
                OwnerRole.AddProperty(effects[i], value);
                granted.Add(new KeyValuePair<int, float>(effects[i], value));
            }
        }

        protected override void Restore()
        {
            foreach (var kv in granted)
            {
                OwnerRole.AddProperty(kv.Key, -kv.Value);
            }
            granted.Clear();
        }

        public override bool NeedHpSync()
        {
            var effects = BuffConf.EffectArgu;
            for (int i = 0; i + 1 < effects.Count; i += 2)
            {
                if (HpPropertys.Contains((PropertyType)effects[i]))
                    return true;
            }
            return false;
        }
    }
}
