/*
 * Deals damage to the owner at each round start, sized from a property of either the owner or the
 * buff's source role. Bleeding buffs get their own floating text; all others get the poison one.
 */
using cfg.Game;

namespace HotUpdateScripts
{

    /**
     * 中毒buff    剧毒
     */
    internal class FightPoisonBuff : FightBuff
    {
        public override void OnRoundStart()
        {
            FightDebug.Log($"{this.OwnerRole.Data.Rid}buff{BuffConf.BuffType}触发");
            ExecuteLogic(null);
        }


        public override void ExecuteLogic(ISkill skill)
        {
            DpsData dpsData = new DpsData();
            dpsData.EffectTips = BuffConf.BuffType==BuffType.BleedingWounds?EffectTipsType.BleedingWounds:EffectTipsType.PoisonDamage;//管理器 类型分配特殊飘字
            dpsData.DmgType = 1;
            dpsData.from = FromRole;
            dpsData.to = OwnerRole;
            dpsData.SourceSkill = this;

            var targetProValue = 0f;
            // Argument 0 equal to 1 reads the owner's property, and anything else reads the source
            // role's; argument 1 is the property type.
            if (BuffConf.EffectArgu[0] == 1)
                OwnerRole.TryGetProperty(BuffConf.EffectArgu[1] , out targetProValue);
            else
                FromRole.TryGetProperty(BuffConf.EffectArgu[1] , out targetProValue);
            // E.g. property 500, EffectNum 3 and argument 100 give base damage 150.
            dpsData.BaseDmg = targetProValue * EffectNum * (BuffConf.EffectArgu[2] / 1000f);
            FightDps.DmgFormulas(dpsData);//计算伤害
            //适配  对有些血量可能不会变动的 无效化 需要额外播放
            if(dpsData.Valid)SendExtraEffect();
        }
    }
}
