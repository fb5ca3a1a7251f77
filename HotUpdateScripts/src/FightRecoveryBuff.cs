/*
 * Heals the owner at each round start, sized like the poison buff from a property of the owner or
 * the source role, and plays the extra effect only when the heal is valid.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /**
    * 恢复buff逻辑  苏生 Ρecoʋeʀy
    */
    internal class FightRecoveryBuff : FightBuff
    {
        public override void OnRoundStart()
        {
            FightDebug.Log ($"{this.OwnerRole.Data.Rid}复苏buff触发");
            //受到恢复值
            TreData treData = new TreData(); //治疗数据
            treData.from = FromRole;
            treData.to = OwnerRole;
            treData.SourceSkill = this;

            var targetProValue = 0f;
            if (BuffConf.EffectArgu[0] == 1)
                OwnerRole.TryGetProperty(BuffConf.EffectArgu[1] , out targetProValue);
            else
                FromRole.TryGetProperty(BuffConf.EffectArgu[1] , out targetProValue);
            // E.g. property 800, EffectNum 1 and argument 50 give a base heal of 40 before
            // TreFormulas.
            treData.BaseTre = targetProValue * EffectNum * (BuffConf.EffectArgu[2] / 1000f);
            FightDps.TreFormulas (treData);
            if(treData.Valid)SendExtraEffect();
        }
    }
}
