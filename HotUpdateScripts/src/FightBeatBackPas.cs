/*
 * Queues a counterattack against the role that set off this passive. Callback[0] picks a 1-based
 * entry of the owner's skill list, Callback[1] is the coefficient, and later entries are follow-up
 * sub-skills. Follow-up ids whose digits start with 1 or 7 are logged and skipped.
 */
using System;

namespace HotUpdateScripts
{
    //反击被动
    class FightBeatBackPas : FightPassive
    {
        public override void OnEvent(ISkill skill)
        {
            FightDebug.Log("触发反击被动执行普攻技能");
            // 1-based: Callback[0] = 1 picks SkillsInfo[0].
            int attackerPos = PassiveConf.Callback[0] - 1;
            int mainSkillParam = PassiveConf.Callback[1];
            var skillInfo = OwnerRole.Data.SkillsInfo[attackerPos];
            var mainSk = new PassiveMainSkill
            {
                Role = OwnerRole,
                SkillId = skillInfo.skillid,
                Target = TriggerPassiveRole.Data.Rid,
                Coef = mainSkillParam,
                BeatBack = true,
            };
            for (int i = 2; i < PassiveConf.Callback.Count; i++)
            {
                var item = PassiveConf.Callback[i];
                if (item.ToString().StartsWith("1") || item.ToString().StartsWith("7"))
                {
                    FightDebug.Error($"{PassiveConf.Id}反击后续技能只能填子技能");
                    continue;
                }
                mainSk.BeatBackFollows.Add(item);
            }
            OwnerRole.FightBase.AddPassiveMainSkill(mainSk);
        }
    }
}
