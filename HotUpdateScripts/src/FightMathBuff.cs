/*
 * On each attack check, adds a defense-ignore share of EffectArgu[0] times the stack count
 * EffectNum.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 不受防御影响
    /// </summary>
    internal class FightMathBuff : FightBuff
    {
        public override void OnAttackCheck(DpsData dps)
        {
            int per = EffectNum * BuffConf.EffectArgu[0];
            dps.IgnoreDef_Per.Add(per);
        }
    }
}
