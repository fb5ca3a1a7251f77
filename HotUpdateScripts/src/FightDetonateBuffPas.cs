/*
 * Detonates buffs on the trigger target: each matching buff is ended, then its logic is run.
 * Callback[0] caps the total across all later match ids, so {2, a, b} detonates at most two buffs,
 * whichever id they match.
 */
namespace HotUpdateScripts
{
    //引爆buff被动
    class FightDetonateBuffPas : FightPassive
    {

        public override void OnEvent(ISkill skill)
        {
            FightDebug.Log("引爆目标身上buff");
            if (TriggerPassiveTarget == null) return;
            int detonateNum = PassiveConf.Callback[0];
            for (int i = 1; i < PassiveConf.Callback.Count; i++)
            {
                int id = PassiveConf.Callback[i];
                TriggerPassiveTarget.Data.BuffStore.ForEach(buff => {
                    if (FightUtils.IsConformBuff(id, buff.BuffConf) && detonateNum > 0)
                    {
                        buff.End(skill);
                        buff.ExecuteLogic(skill);
                        IsTriggerCallback = true;
                        detonateNum--;
                    }
                });
            }
        }
    }
}
