/*
 * Grants property bonuses scaled from the owner's MaxHp whenever the owner loses HP, and removes
 * them in Restore. Effect arguments are read as pairs of property type and per-mille rate. Each
 * applied amount is remembered in addPro by type, so Restore can subtract what was added and then
 * clear the map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cfg.Game;

namespace HotUpdateScripts
{
    internal class FightLoseHpProBuff:FightBuff
    {
        /// <summary>
        /// Amount added per property type, kept for Restore.
        /// </summary>
        private Dictionary<int,float> addPro = new Dictionary<int,float>();
        protected override void AddEventer()
        {
            Register(FightEventType.LoseHp,OnReceiveEvent);
        }
        
        private void OnReceiveEvent(EventChecker checker,ISkill skill)
        {
            // Only HP loss suffered by the owner, matched by Rid, re-runs activation.
            if (checker.Target == null || checker.Target.Data.Rid != OwnerRole.Data.Rid) return;
            Activate(0);
        }

        public override void OnActivate(float param)
        {
            var argu = BuffConf.EffectArgu;
            if (argu.Count < 1)
            {
                FightDebug.Error($"buff效果参数配置错误 ID={BuffConf.Id},参数[千分比]");
                return;
            }

            // Without a MaxHp value, nothing is applied.
            if(!OwnerRole.TryGetProperty(PropertyType.MaxHp,out float proValue))
            {
                return;
            }
            int index = 0;
            while (index < argu.Count)
            {
                var proType = argu[index++];
                var percent = argu[index++]; //千/num
                // E.g. MaxHp 2000 and rate 50 give 100, which becomes 200 when EffectNum is 2.
                var num = proValue * percent / 1000f;
                var buffValue = num*EffectNum;
                addPro[proType] = buffValue;
                
                OwnerRole.AddProperty(proType,buffValue,null);
            }
        }

        protected override void Restore()
        {
            var iter = addPro.GetEnumerator();
            while (iter.MoveNext())
            {
                OwnerRole.AddProperty(iter.Current.Key,-iter.Current.Value,null);    
            }
            addPro.Clear();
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

                // True as soon as any configured type is in HpPropertys, without comparing values.
                if (HpPropertys.Contains((PropertyType)proType))
                {
                    //不去做比较 不然不稳定
                    return true;//这些属性发生了变化 现有框架的属性变化没有 buffvalue 不好做比较
                }
            }

            return false;
        }
    }
}
