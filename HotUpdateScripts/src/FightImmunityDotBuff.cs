/*
 * Cancels hits whose source is a buff matching any configured arg: MaxDmg drops to 0 and an
 * invincibility tip is sent for the owner.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    class FightImmunityDotBuff : FightBuff
    {
        public override void OnBeHitCheck(DpsData dps)
        {
            if (!(dps.SourceSkill is FightBuff) || BuffConf.EffectArgu.Count == 0)
                return;
            bool is_immune = false;
            // Every arg is a match id, and one match is enough.
            foreach (var arg in BuffConf.EffectArgu)
            {
                if (FightUtils.IsConformBuff(arg, ((FightBuff) dps.SourceSkill).BuffConf))
                {
                    is_immune = true;
                    break;
                }
            }
            if (!is_immune)
                return;
            dps.MaxDmg = 0;
            ComEffectTips tips = new ComEffectTips();
            tips.type = EffectTipsType.EBOAT_SCALE_INVINCIBLE;
            tips.to = OwnerRole.Data.Rid;
            OwnerRole.FightBase.SendCmd(tips);
        }
    }
}
