/*
 * Sets each hit's MinHp to the owner's current Hp value.
 */
namespace HotUpdateScripts
{
    class FightInfiniteHpBuff : FightBuff
    {
        public override void OnBeHitCheck(DpsData dps)
        {
            dps.MinHp = OwnerRole.Data.Hp.Value;
        }
    }
}
