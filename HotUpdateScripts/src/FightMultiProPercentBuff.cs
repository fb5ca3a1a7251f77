/*
 * Applies a set of per-mille property changes to the owner, one for each PropertyArgu given at
 * construction, and reverses them in Restore. Each entry's amount is stored in its buffValue, so
 * Restore can undo the same amount with the opposite sign.
 */
using System.Collections.Generic;

namespace HotUpdateScripts
{
    /// <summary>
    /// 可控 作用在自己身上的增益效果
    /// 各种属性的千分比 伤害加深
    /// </summary>
    internal class FightMultiProPercentBuff:FightBuff
    {
        private Dictionary<int,PropertyArgu> dicPros = new Dictionary<int,PropertyArgu>();
        
        public FightMultiProPercentBuff(List<PropertyArgu> listProTyps)
        {
            foreach (var VARIABLE in listProTyps)
            {
                // Add throws on a repeated ProType, so each type appears once.
                dicPros.Add(VARIABLE.ProType,VARIABLE);
            }
        }
        
        public override void OnActivate(float param)
        {
            var argu = BuffConf.EffectArgu;
            if (argu.Count < dicPros.Count)
            {
                FightDebug.Error($"buff效果参数配置错误 ID={BuffConf.Id},至需要{dicPros.Count}参数[千分比]");
                return;
            }
            
            var index = 0;
            foreach (var kv in dicPros)
            {
                var proArgu = kv.Value;

                // Arguments are matched to entries by enumeration position, not by type.
                var modify = argu[index++];//千/mode

                var percent = modify / 1000f;

                proArgu.buffValue = percent * EffectNum;

                // QuaType flips the sign: modify 150 with EffectNum 2 gives 0.3, which is applied
                // as -0.3 when QuaType is set.
                OwnerRole.AddProperty(proArgu.ProType, proArgu.buffValue*(proArgu.QuaType?-1:1),null);
            }
        }

        protected override void Restore()
        {
            foreach (var kv in dicPros)
            {
                var proArgu = kv.Value;
                OwnerRole.AddProperty(proArgu.ProType,proArgu.buffValue * (proArgu.QuaType?1:-1),null);
            }
        }
        
        public override bool NeedHpSync()
        {
            return false;
        }
    }
}
